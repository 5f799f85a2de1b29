using UnityEngine;

namespace G9ZModel.Action
{
    // 动作配置资源（res/action/{name}.action）
    public class Action : ScriptableObject
    {
    }
}
