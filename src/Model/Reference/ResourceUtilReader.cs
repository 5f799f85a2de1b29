/*
 * Parses a tab-separated table held in memory. The constructor decodes the bytes as UTF-8, strips
 * byte-order marks and maps each header name to its column index. GetNextLine then moves record by
 * record, and GetValueByCol and GetIntValueByCol read cells of the current record by name. Blank
 * lines are skipped, and lineNo_ counts every physical line so that error messages point at the
 * real line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

/// <summary>
/// 配置表读取：res/resource/表名.txt，制表符分隔，首行为列名，其后每行一条记录；按列名（不分大小写）取值
/// </summary>
public class ResourceUtilReader : IDisposable
{
    private readonly string table_;
    private TextReader reader_;
    /// <summary>
    /// Case-insensitive, so "itemid" finds an "itemID" header; a repeated header name keeps the
    /// index of its last occurrence.
    /// </summary>
    private readonly Dictionary<string, int> columns_ = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
    private string[] cells_;
    private int lineNo_;

    /// <summary>
    /// 从目录path下的表文件读取
    /// </summary>
    public ResourceUtilReader(string path, string table, int editionType, bool crypto)
        : this(File.ReadAllBytes(Path.Combine(path, table + ".txt")), table, editionType, crypto)
    {
    }

    public ResourceUtilReader(byte[] data, string table, int editionType, bool crypto)
    {
        table_ = table;
        // Replace removes every U+FEFF character in the text, not only a leading one.
        reader_ = new StringReader(Encoding.UTF8.GetString(data).Replace("\uFEFF", string.Empty));
        string header = NextLine();
        if (header != null)
        {
            string[] names = header.Split('\t');
            for (int i = 0; i < names.Length; i++)
            {
                columns_[names[i].Trim()] = i;
            }
        }
    }

    private string NextLine()
    {
        string line;
        while ((line = reader_.ReadLine()) != null)
        {
            lineNo_++;
            if (line.Trim().Length > 0)
            {
                return line;
            }
        }
        return null;
    }

    /// <summary>
    /// 读下一条记录；列数与列名行不符时抛出异常
    /// </summary>
    public bool GetNextLine()
    {
        string line = NextLine();
        if (line == null)
        {
            cells_ = null;
            return false;
        }
        cells_ = line.Split('\t');
        // The cell count must equal the number of distinct columns. With 3 columns, a line holding
        // two tab-separated cells throws, naming the table and line.
        if (cells_.Length != columns_.Count)
        {
            throw new FormatException(string.Format("{0} line {1}: {2} cells, {3} columns", table_, lineNo_, cells_.Length, columns_.Count));
        }
        return true;
    }

    /// <summary>
    /// 取当前记录某列的值，表中没有该列时为空串
    /// </summary>
    public string GetValueByCol(string col)
    {
        int index;
        // This also returns an empty string before the first GetNextLine call and after the last
        // one, because cells_ is null then.
        if (cells_ == null || !columns_.TryGetValue(col, out index))
        {
            return string.Empty;
        }
        return cells_[index];
    }

    public int GetIntValueByCol(string col)
    {
        string value = GetValueByCol(col);
        // An empty cell or an unknown column gives 0, while a value such as "12x" throws.
        if (value.Length == 0)
        {
            return 0;
        }
        int result;
        if (!int.TryParse(value, out result))
        {
            throw new FormatException(string.Format("{0} line {1}: {2}='{3}' is not a number", table_, lineNo_, col, value));
        }
        return result;
    }

    public void Dispose()
    {
        if (reader_ != null)
        {
            reader_.Dispose();
            reader_ = null;
        }
    }
}
