/*
 * Data holder for one assistant entry, filled by AssistConfigManager from one table row. outputs
 * holds up to four item/star pairs; pairs with no item are left out.
 */
using System.Collections.Generic;

/// <summary>
/// 小助手的一项（杂项表LITTLE_ASSISTANT的一行）：分类、类型、等级、产出与评星、名称、摘要
/// </summary>
public class AssistConfig
{
    public class Output
    {
        public int ItemId;
        public int stars;
    }

    public int Categroy;
    public int AType;
    public int Level;
    public string Name;
    public string Comment;
    public List<Output> outputs = new List<Output>();
}
