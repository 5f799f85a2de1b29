/*
 * Plain data holding one texture's asset path for a model.
 */
namespace G9ZModel
{
    // 模型贴图
    public class TextureConfig
    {
        public string TexturePath;
    }
}
