/*
 * Holds one access code, 0, labelled for the editor as everyone.
 */
using ICSharpCode.SharpZipLib.GZip;

public class QuestGroupAccess
{
    [EditorEnumAttribute("所有人")]
    public const int All = 0;           //所有人
}
