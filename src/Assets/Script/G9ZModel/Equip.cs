/*
 * Equip asset made of model entries, each with a display-part mask and a model path; the entry
 * array starts empty.
 */
using UnityEngine;

namespace G9ZModel
{
    // 装备配置资源：由若干模型组成
    public class Equip : ScriptableObject
    {
        public class ModelConfig
        {
            public int Mask;            // 显示部位
            public string ModelPath;
        }

        public ModelConfig[] Models = new ModelConfig[0];
    }
}
