public class QuestReference : PropDefine
{
    public override void LoadReference(ResourceUtilReader resource_reader)
    {
    }
}
