/*
 * A field-only attribute that attaches a display name, a kind, a color and a sprite name to a
 * field. These values are stored read-only exactly as passed, to describe a quest prompt shown
 * over an NPC.
 */
namespace Quest.PromptIcon
{
    // NPC 头顶任务提示的描述：文字、类型、颜色与图标
    [System.AttributeUsage(System.AttributeTargets.Field)]
    internal class AttributeAttribute : System.Attribute
    {
        public readonly string Name;
        public readonly Kind Kind;
        public readonly Color Color;
        public readonly string SpriteName;

        public AttributeAttribute(string name, Kind kind, Color color, string spriteName)
        {
            Name = name;
            Kind = kind;
            Color = color;
            SpriteName = spriteName;
        }
    }
}
