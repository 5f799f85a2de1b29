/*
 * Reads one row of the question table by copying the Topic column and the four option columns as
 * raw strings. A column the table lacks comes back as an empty string rather than null.
 */
using System;

/// <summary>
/// 答题表一行：题目与四个选项
/// </summary>
public class QuestionReference : PropDefine
{
    public string Topic;
    public string OptionA;
    public string OptionB;
    public string OptionC;
    public string OptionD;

    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        this.Topic = resource_reader.GetValueByCol("Topic");
        this.OptionA = resource_reader.GetValueByCol("OptionA");
        this.OptionB = resource_reader.GetValueByCol("OptionB");
        this.OptionC = resource_reader.GetValueByCol("OptionC");
        this.OptionD = resource_reader.GetValueByCol("OptionD");
    }
}
