/*
 * Plain data pairing an animation clip name with its asset path.
 */
namespace G9ZModel
{
    // 动画片段配置：片段名与资源路径
    public class AnimationConfig
    {
        public string Name;
        public string ClipPath;
    }
}
