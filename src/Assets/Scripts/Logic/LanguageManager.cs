/*
 * Reads and writes tab-separated localization tables (ErrorCodes.txt, StrDef.txt and UI.txt in the
 * res/language folder under streaming assets) and routes their text into the game's text
 * registries. The static constructor runs Init, which fixes the three paths, so every import and
 * export uses the same files. Exports reflect over attribute-tagged fields of ErrorCodes, StrDef
 * and a set of other types, append "key\tvalue" lines, and record each key in codesTxtDic or
 * strdefTxtDic so later exports skip it. Imports read a whole file and pass it to the On...File
 * parsers. In play mode those parsers push values into ErrorCodes or the describe classes by
 * reflection; otherwise they only fill the static dictionaries that GetText, GetStrDefText and
 * HasKey read. The art-word steps export the symbols of a bitmap font into the ErrorCodes table
 * and later register them again from it.
 */
using System;
using System.IO;
using System.Text;
using UnityEngine;
using System.Collections.Generic;
using System.Reflection;
using Model;
using System.Text.RegularExpressions;

public class LanguageManager
{
    //艺术字字体
    public const string Font_ArtWord = "UI/Atlas/Font_ArtWord";
    
    //调试开关
    public static bool debug = false;

    /// <summary>
    /// 语言种类
    /// </summary>
    static string langCaption = null;
    /// <summary>
    /// ErrorCodes.txt路径
    /// </summary>
    static string errorCodesTxtPath = null;
    /// <summary>
    /// StrDef.txt路径
    /// </summary>
    static string strdefTxtPath = null;
    /// <summary>
    /// UI.txt路径
    /// </summary>
    static string fixUILabelTxtPath = null;

    /// <summary>
    /// codes.txt字典
    /// </summary>
    static Dictionary<string, string> codesTxtDic = new Dictionary<string, string>();
    /// <summary>
    /// StrDef.txt字典
    /// </summary>
    static Dictionary<string, string> strdefTxtDic = new Dictionary<string, string>();
    /// <summary>
    /// 静态语言已导入
    /// </summary>
    static bool mImportUITxt = false;
    /// <summary>
    /// UI.txt字典
    /// </summary>
    static Dictionary<string, string> fixUILabelDic = new Dictionary<string, string>();
    /// <summary>
    /// Filled by CheckFixLabel with a label's hierarchy path mapped to its current text. It is kept
    /// apart from fixUILabelDic, which holds rows loaded from UI.txt.
    /// </summary>
    static Dictionary<string, string> fixUILabelTmpDic = new Dictionary<string, string>();

    /// <summary>
    /// 艺术字正则表达式
    /// </summary>
    static string artWordReg = @"[\u4e00-\u9fa5]";
    /// <summary>
    /// 原始艺术字key缓存
    /// </summary>
    static Dictionary<string, string> oldArtWordKeys = new Dictionary<string, string>();
    /// <summary>
    /// Runs Init once, before any static member is first used, so the path fields are set before
    /// any import or export reads them.
    /// </summary>
    static LanguageManager()
    {
        Init();
    }

    /// <summary>
    /// Each path is a plain concatenation onto Application.streamingAssetsPath, so the folder
    /// string carries its own trailing slash. Calling Init again resets the paths and the caption
    /// but leaves every loaded dictionary as it is.
    /// </summary>
    public static void Init()
    {
        string resFolder = Application.streamingAssetsPath + "/res/language/";
        errorCodesTxtPath = resFolder + "ErrorCodes.txt";
        strdefTxtPath = resFolder + "StrDef.txt";
        fixUILabelTxtPath = resFolder + "UI.txt";
        // langCaption is written only as the second column of the header row ("ID\t<caption>")
        // when a file is created fresh.
        langCaption = "简体中文";
        LOG.Trace("已启用外部语言包");
        LOG.Trace("ErrorCodes Path={0}", errorCodesTxtPath);
        LOG.Trace("StrDef Path={0}", strdefTxtPath);
        LOG.Trace("UI Path={0}", fixUILabelTxtPath);
    }
    public static bool IsDefinedLang
    {
        get
        {
            bool def = false;
            def = true;
            return def;
        }
    }
    
#region Code Begin
    /// <summary>
    /// StrDef.txt路径
    /// </summary>
    public static string StrDefLangPath
    {
        get
        {
            return strdefTxtPath;
        }
    }
    /// <summary>
    /// ErrorCodes.txt存在判断
    /// </summary>
    public static bool ExistsErrorCodesTxt
    {
        get
        {
            return File.Exists(errorCodesTxtPath);
        }
    }

    /// <summary>
    /// 导出ErrorCodes.txt
    /// </summary>
    /// <param name="append"></param>
    public static void ExportErrorCodes(bool append = false)
    {
        // With append false the file is truncated and rewritten from the header. With append true
        // the existing file is first re-read into codesTxtDic, so fields already present are
        // skipped and only new ones are added at the end. Example: the file holds A and B and
        // ErrorCodes gains C; append=true writes only the C line and logs a count of 1.
        Debug.Log(errorCodesTxtPath);
        Debug.Log(">>Begin Export ErrorCodes, Please wait...");
        int count = 0;
        try
        {
            if (append)
            {
                ImportErrorCodesTxt();
            }
            // The writer is opened only after the import has read and closed the file, so reading
            // and writing never overlap on the same path.
            StreamWriter sw = new StreamWriter(errorCodesTxtPath, append, Encoding.UTF8);
            Type type = typeof(ErrorCodes);
            if (!append)
            {
                sw.WriteLine("{0}\t{1}", "ID", langCaption);
            }
            // GetFields returns public fields only. Fields without EditorEnumAttribute carry no
            // text and produce no row.
            FieldInfo[] fields = type.GetFields();
            foreach (FieldInfo field in fields)
            {
                EditorEnumAttribute enmAtr = Attribute.GetCustomAttribute(field, typeof(EditorEnumAttribute)) as EditorEnumAttribute;
                if (enmAtr == null)
                {
                    continue;
                }
                if (append && codesTxtDic.ContainsKey(field.Name))
                {
                    continue;
                }
                // The attribute's Name is the source text. Real newlines are turned into the two
                // characters backslash and n so each entry stays on one line; OnErrorCodesFile
                // turns them back.
                string value = enmAtr.Name;
                // With debug on, each exported value gets a colour-tagged '*' prefix.
                // CheckFixLabel ignores any label text that contains '*'.
                if( debug ) value = "[ffff00]*[-]" + value;
                //处理换行 \n
                value = value.Replace("\n", "\\n");
                // The dictionary stores the escaped form, the same text that is written to disk.
                // When not appending, a key left over from an earlier import is overwritten
                // instead of being added twice.
                if (!codesTxtDic.ContainsKey(field.Name))
                {
                    codesTxtDic.Add(field.Name, value);
                }
                else
                {
                    codesTxtDic[field.Name] = value;
                }
                sw.WriteLine("{0}\t{1}", field.Name, value);
                count++;
            }
            sw.Close();
            Debug.Log(">>Export ErrorCodes Completed!");
            Debug.Log(">>The total number of " + count);
        }
        catch (Exception ex)
        {
            // Any I/O or reflection failure is logged and swallowed, so the caller gets nothing
            // beyond the stack trace.
            LOG.Trace(ex.StackTrace);
        }
    }
    
    /// <summary>
    /// 导入ErrorCodes.txt
    /// </summary>
    public static void ImportErrorCodesTxt()
    {
        // codesTxtDic is cleared first, so a missing or unreadable file leaves it empty. In play
        // mode the parser sends rows to ErrorCodes instead of the dictionary, so it also stays
        // empty after a successful read.
        codesTxtDic.Clear();
        try
        {
            if (!File.Exists(errorCodesTxtPath))
            {
                LOG.Trace("Language file not find: {0}", errorCodesTxtPath);
                return;
            }
            //读取数据
            StreamReader sr = File.OpenText(errorCodesTxtPath);
            string content = sr.ReadToEnd();
            sr.Close();
            OnErrorCodesFile(content);
        }
        catch (Exception ex)
        {
            LOG.Trace(ex.StackTrace);
        }
    }

    /// <summary>
    /// 重新加载ErrorCodes【开发工具按钮行为回调】
    /// </summary>
    public static void ReloadErrorCodesTxt()
    {
        Debug.Log(">>Start Reload ErrorCodes.txt");
        ImportErrorCodesTxt();
        Debug.Log(">>Reload ErrorCodes.txt Completed!");
    }

    #endregion Code End

    #region ErrorCode
    /// <summary>
    /// 获取错误码文本
    /// </summary>
    /// <param name="errorCodeName"></param>
    /// <returns></returns>
    public static string GetText(string errorCodeName)
    {
        //获取语言值
        if (Application.isPlaying)
        {
            // In play mode the text comes from ErrorCodes, looked up by the field's int value. A
            // name that is not an ErrorCodes field, such as "StrDef_Ok", falls through to
            // GetDefText. Outside play mode only codesTxtDic is consulted.
            Type type = typeof(ErrorCodes);
            FieldInfo field = type.GetField(errorCodeName);
            if (field != null)
            {
                // The cast requires the ErrorCodes field to hold a boxed int; any other value type
                // would throw InvalidCastException.
                return ErrorCodes.GetText((int)field.GetValue(null));
            }
            return GetDefText(errorCodeName);
        }
        else
        {
            string value;
            if (codesTxtDic.TryGetValue(errorCodeName, out value))
            {
                return value;
            }
            // In this branch a missing key yields the text "Undefined #name" rather than null.
            return string.Format("Undefined #{0}", errorCodeName);
        }
    }

    /// <summary>
    /// 检查此码是否需要本地化。
    /// </summary>
    public static bool HasKey(string key)
    {
        // This checks only codesTxtDic, which is filled by imports outside play mode and by the
        // export methods. ImportFontArtWord uses it to keep only the symbols that have a row in
        // the table.
        return codesTxtDic.ContainsKey(key);
    }
#endregion ErrorCode
    
    #region StrDef
    /// <summary>
    /// StrDef.txt存在判断
    /// </summary>
    public static bool ExistsStrDefTxt
    {
        get
        {
            return File.Exists(strdefTxtPath);
        }
    }
    /// <summary>
    /// 导入StrDef.txt
    /// </summary>
    public static void ImportStrDefTxt()
    {
        // Follows the same steps as ImportErrorCodesTxt for StrDef.txt: clear the dictionary,
        // check that the file exists, read the whole text, then parse it with OnStrDefFile.
        strdefTxtDic.Clear();
        try
        {
            if (!File.Exists(strdefTxtPath))
            {
                LOG.Trace("Language file not find: {0}", strdefTxtPath);
                return;
            }
            //读取数据
            StreamReader sr = File.OpenText(strdefTxtPath);
            string content = sr.ReadToEnd();
            sr.Close();
            OnStrDefFile(content);
        }
        catch (Exception ex)
        {
            LOG.Trace(ex.StackTrace);
        }
    }

    /// <summary>
    /// Uses the same append and rewrite rules as ExportErrorCodes, but over StrDef fields, writing
    /// to StrDef.txt and strdefTxtDic and without the debug prefix.
    /// </summary>
    public static void ExportStrDef(bool append = false)
    {
        Debug.Log(strdefTxtPath);
        Debug.Log(">>Begin Export StrDef, Please wait...");
        int count = 0;
        try
        {
            if (append)
            {
                ImportStrDefTxt();
            }
            StreamWriter sw = new StreamWriter(strdefTxtPath, append, Encoding.UTF8);
            Type type = typeof(StrDef);
            if (!append)
            {
                sw.WriteLine("{0}\t{1}", "ID", langCaption);
            }
            FieldInfo[] fields = type.GetFields();
            foreach (FieldInfo field in fields)
            {
                EditorEnumAttribute enmAtr = Attribute.GetCustomAttribute(field, typeof(EditorEnumAttribute)) as EditorEnumAttribute;
                if (enmAtr == null)
                {
                    continue;
                }
                if (append && strdefTxtDic.ContainsKey(field.Name))
                {
                    continue;
                }
                string id = field.Name;
                string value = enmAtr.Name;
                //处理换行 \n
                value = value.Replace("\n", "\\n");
                if (!strdefTxtDic.ContainsKey(id))
                {
                    strdefTxtDic.Add(id, value);
                }
                else
                {
                    strdefTxtDic[id] = value;
                }
                sw.WriteLine("{0}\t{1}", id, value);
                count++;
            }
            sw.Close();
            Debug.Log(">>Export StrDef Completed!");
            Debug.Log(">>The total number of " + count);
        }
        catch (Exception ex)
        {
            LOG.Trace(ex.StackTrace);
        }
    }

    /// <summary>
    /// 导出StrDef转ErrorCodes.txt
    /// </summary>
    public static void ExportStrDefToErrorCodes()
    {
        // Always appends to ErrorCodes.txt. The header is written only when codesTxtDic is still
        // empty after trying an import. Keys take the form "StrDef_Field", e.g. field Ok becomes
        // "StrDef_Ok". GetDefText and OnErrorCodesFile later split such keys at the first
        // underscore into a type name and a field name.
        Debug.Log(errorCodesTxtPath);
        Debug.Log(">>Begin Export StrDef To ErrorCodes.txt, Please wait...");
        int count = 0;
        try
        {
            if (codesTxtDic.Count <= 0)
            {
                ImportErrorCodesTxt();
            }
            StreamWriter sw = new StreamWriter(errorCodesTxtPath, true, Encoding.UTF8);
            Type type = typeof(StrDef);
            if (codesTxtDic.Count <= 0)
            {
                sw.WriteLine("{0}\t{1}", "ID", langCaption);
            }
            FieldInfo[] fields = type.GetFields();
            foreach (FieldInfo field in fields)
            {
                EditorEnumAttribute enmAtr = Attribute.GetCustomAttribute(field, typeof(EditorEnumAttribute)) as EditorEnumAttribute;
                if (enmAtr == null)
                {
                    continue;
                }
                if (codesTxtDic.ContainsKey(field.Name))
                {
                    continue;
                }
                string id = string.Format("{0}_{1}", type.Name, field.Name);
                string value = enmAtr.Name;
                //处理换行 \n
                value = value.Replace("\n", "\\n");
                if (!codesTxtDic.ContainsKey(id))
                {
                    codesTxtDic.Add(id, value);
                }
                else
                {
                    codesTxtDic[id] = value;
                }
                sw.WriteLine("{0}\t{1}", id, value);
                count++;
            }
            sw.Close();
            Debug.Log(">>Export StrDef To ErrorCodes.txt Completed!");
            Debug.Log(">>The total number of " + count);
        }
        catch (Exception ex)
        {
            LOG.Trace(ex.StackTrace);
        }
    }

    /// <summary>
    /// 获取StrDef文本
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public static string GetStrDefText(string key)
    {
        // Reads only strdefTxtDic. In play mode OnStrDefFile does not fill it, so a lookup there
        // returns "Undefined #key" unless an export has already added the key.
        string value;
        if (strdefTxtDic.TryGetValue(key, out value))
        {
            return value;
        }
        return string.Format("Undefined #{0}", key);
    }
    #endregion StrDef

    /// <summary>
    /// 导出其它
    /// </summary>
    public static void ExportOther()
    {
        // The file must already exist, because this method only appends and never writes a header.
        // The file is reloaded first so keys already in it are known before the scan.
        if (!ExistsErrorCodesTxt)
        {
            Debug.Log("Not Found: " + errorCodesTxtPath);
            return;
        }
        Debug.Log(errorCodesTxtPath);
        Debug.Log(">>Begin Export Other, Please wait...");
        int count = 0;
        try
        {
            ImportErrorCodesTxt();
            StreamWriter sw = new StreamWriter(errorCodesTxtPath, true, Encoding.UTF8);
            Type type;
            var list = new List<Type>();
            list.Add(typeof(AutoMove.PathFinderResult));
            list.Add(typeof(AcceptQuestResult));
            list.Add(typeof(SubmitQuestResult));
            list.Add(typeof(CancelQuestResult));
            list.Add(typeof(QuestGroup));
            list.Add(typeof(FuncOpenDefine));
            list.Add(typeof(HoldEffectType));
            list.Add(typeof(ActiveOptionType));
            list.Add(typeof(AssistCategory));
            list.Add(typeof(ItemKind1));
            list.Add(typeof(ItemKind2));
            list.Add(typeof(ItemKind3));
            list.Add(typeof(Relation.ErrorCode));
            list.Add(typeof(AchieveKind1));
            list.Add(typeof(AchieveKind2));
            for (int i = 0; i < list.Count; i++)
            {
                type = list[i];
                Debug.Log("Export Type Name=" + type.FullName);
                FieldInfo[] fields = type.GetFields();
                foreach (FieldInfo field in fields)
                {
                    // Keys are "FullName_Field", e.g. a type Ns.Kind with field A gives
                    // "Ns.Kind_A". OnErrorCodesFile splits this at the first underscore, so the
                    // type's full name must not contain an underscore.
                    string key = string.Format("{0}_{1}", type.FullName, field.Name);
                    string value = null;
                    DescribeAttribute desAtr = Attribute.GetCustomAttribute(field, typeof(DescribeAttribute)) as DescribeAttribute;
                    EditorEnumAttribute enmAtr = Attribute.GetCustomAttribute(field, typeof(EditorEnumAttribute)) as EditorEnumAttribute;
                    DefineFuncOpenAttribute friAtr = Attribute.GetCustomAttribute(field, typeof(DefineFuncOpenAttribute)) as DefineFuncOpenAttribute;
                    // Text is taken from DescribeAttribute first, then EditorEnumAttribute, then
                    // DefineFuncOpenAttribute. A field with none of these, or with an empty name,
                    // is skipped.
                    if (desAtr != null)
                    {
                        value = desAtr.Name;
                    }
                    else if (enmAtr != null)
                    {
                        value = enmAtr.Name;
                    }
                    else if (friAtr != null)
                    {
                        value = friAtr.Name;
                    }
                    if (string.IsNullOrEmpty(value))
                    {
                        continue;
                    }
                    // A new key is escaped, recorded and written. A key already in the file keeps
                    // its existing, possibly translated, row.
                    if (!codesTxtDic.ContainsKey(key))
                    {
                        value = value.Replace("\n", "\\n");
                        codesTxtDic.Add(key, value);
                        sw.WriteLine("{0}\t{1}", key, value);
                        count++;
                    }
                    // For EditorEnum fields, a second row with the suffix ".SetDisplay" carries
                    // the Display text, but only when that text contains at least one CJK
                    // ideograph matched by artWordReg. OnErrorCodesFile later splits the suffix
                    // off and calls the static method SetDisplay on EditorEnumDescribe<T> with the
                    // field's int value.
                    if (enmAtr != null)
                    {
                        value = enmAtr.Display;
                        if (string.IsNullOrEmpty(value) || !Regex.IsMatch(value, artWordReg))
                        {
                            continue;
                        }
                        key += ".SetDisplay";
                        value = value.Replace("\n", "\\n");
                        if (!codesTxtDic.ContainsKey(key))
                        {
                            codesTxtDic.Add(key, value);
                        }
                        sw.WriteLine("{0}\t{1}", key, value);
                        count++;
                    }
                }
            }
            sw.Close();
            Debug.Log(">>Export Other Completed!");
            Debug.Log(">>The total number of " + count);
        }
        catch (Exception ex)
        {
            LOG.Trace(ex.StackTrace);
        }
    }

#region Fix UILabel
    /// <summary>
    /// UI.txt存在判断
    /// </summary>
    public static bool ExistsUITxt
    {
        get
        {
            return File.Exists(fixUILabelTxtPath);
        }
    }
    /// <summary>
    /// 导出选中对象UILabel
    /// </summary>
    public static void ExportSelectionUILabel()
    {
        //暂无实现
    }
    /// <summary>
    /// 导出层级UILabel
    /// </summary>
    public static void ExportHierarchyUILabel()
    {
        //暂无实现
    }
    /// <summary>
    /// 导入选中对象UILabel
    /// </summary>
    public static void ImportSelectionUILabel()
    {
        //暂无实现
    }
    /// <summary>
    /// 导入层级UILabel
    /// </summary>
    public static void ImportHierarchyUILabel()
    {
        //暂无实现
    }
    /// <summary>
    /// 导入UI.txt
    /// </summary>
    public static void ImportUITxt()
    {
        // The file is read line by line and the first row for each key is kept. Rows with fewer
        // than two columns, or with an empty key or value, are ignored, and any columns after the
        // second are dropped.
        fixUILabelDic.Clear();
        try
        {
            if (!File.Exists(fixUILabelTxtPath))
            {
                LOG.Trace("Language file not find: {0}", fixUILabelTxtPath);
                return;
            }
            //读取数据
            using (StreamReader sr = File.OpenText(fixUILabelTxtPath))
            {
                string line;
                string[] splitStr = new string[] { "\t" };
                while ((line = sr.ReadLine()) != null)
                {
                    string[] items = line.Split(splitStr, StringSplitOptions.None);
                    if (items != null
                        && items.Length >= 2
                        && !string.IsNullOrEmpty(items[0])
                        && !string.IsNullOrEmpty(items[1])
                        && !fixUILabelDic.ContainsKey(items[0]))
                    {
                        fixUILabelDic.Add(items[0], items[1]);
                    }
                }
                sr.Close();
            }
            // The flag is set only after a successful read, not when the file is missing or
            // reading fails.
            mImportUITxt = true;
        }
        catch (Exception ex)
        {
            LOG.Trace(ex.StackTrace);
        }
    }

    /// <summary>
    /// 获取UILabel文本
    /// </summary>
    /// <param name="label"></param>
    /// <returns></returns>
    public static string GetUIText(UILabel label)
    {
        // Keys are full hierarchy paths built by GetHierarchy, e.g. a label "Title" under "Panel"
        // under the root "UIRoot" is looked up as "UIRoot/Panel/Title". An unknown path returns
        // null.
        string combineName = GetHierarchy(label.gameObject);
        if (fixUILabelDic.ContainsKey(combineName))
        {
            return fixUILabelDic[combineName];
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// 重新加载UI.txt【开发工具按钮行为回调】
    /// </summary>
    public static void ReloadUItxt()
    {
        Debug.Log(">>Start Reload UI.txt");
        ImportUITxt();
        Debug.Log(">>Reload UI.txt Completed!");
    }
#endregion Fix UILabel

#region Function
    /// <summary>
    /// 导出UILabel
    /// </summary>
    /// <param name="tran"></param>
    private static void ExportFixLabel(Transform tran)
    {
        // Records the given transform and its direct children only. Grandchildren are not visited,
        // because CheckFixLabel does not recurse.
        CheckFixLabel(tran);
        Transform childTran;
        int total = tran.gameObject.transform.childCount;
        for (int i = 0; i < total; i++)
        {
            childTran = tran.GetChild(i);
            CheckFixLabel(childTran);
        }
    }
    /// <summary>
    /// 检查UILabel是否动态语言
    /// </summary>
    /// <param name="tran"></param>
    private static bool CheckFixLabel(Transform tran)
    {
        // A label is recorded only when its text contains no '*', which leaves out text carrying
        // the debug marker from ExportErrorCodes. Dictionary.Add throws if the same hierarchy path
        // was recorded before.
        bool isFix = false;
        UILabel baseLabel = tran.GetComponent<UILabel>();
        if (baseLabel != null)
        {
            if (baseLabel.text.IndexOf("*") == -1)
            {
                string key = GetHierarchy(tran.gameObject);
                string value = baseLabel.text;
                fixUILabelTmpDic.Add(key, value);
                isFix = true;
            }
        }
        return isFix;
    }
    /// <summary>
    /// Hierarchy智能格式
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    public static string GetHierarchy(GameObject obj)
    {
        // Walks up the parent chain to the root, putting each ancestor's name in front with a '/'
        // separator. Any carriage returns are then removed from the whole joined path.
        string name = obj.name;
        while (obj.transform.parent != null)
        {
            obj = obj.transform.parent.gameObject;
            name = obj.name + "/" + name;
        }
        name = name.Replace("\r", string.Empty);
        return name;
    }

#endregion Function

#region Font_ArtWord
    /// <summary>
    /// 导出Font_ArtWord艺术字体
    /// </summary>
    public static void ExportFontArtWord()
    {
        // Appends one row for each font symbol whose sequence contains a CJK ideograph and is not
        // yet a key. The key and the value are both set to the sequence, so a sequence S gives the
        // row "S\tS". ImportFontArtWord later reads the second column back as the new sequence.
        Debug.Log(errorCodesTxtPath);
        Debug.Log(">>Begin Export Font_ArtWord To ErrorCodes.txt, Please wait...");
        int count = 0;
        try
        {
            if (codesTxtDic.Count <= 0)
            {
                ImportErrorCodesTxt();
            }
            // Resources.Load returns null when nothing is at the path, and the 'as' cast returns
            // null for an asset that is not a GameObject; both cases end here without writing
            // anything.
            GameObject go = Resources.Load(Font_ArtWord) as GameObject;
            if (null == go)
            {
                Debug.Log("Not Found Font_ArtWord");
                return;
            }
            UIFont uiFont = go.GetComponent<UIFont>();
            List<BMSymbol> list = uiFont.symbols;
            StreamWriter sw = new StreamWriter(errorCodesTxtPath, true, Encoding.UTF8);
            if (codesTxtDic.Count <= 0)
            {
                sw.WriteLine("{0}\t{1}", "ID", langCaption);
            }
            for (int i = 0; i < list.Count; i++)
            {
                BMSymbol bm = list[i];
                string key = bm.sequence;
                string value = bm.sequence;
                Debug.Log(string.Format("key={0}, {1}", key, Regex.IsMatch(key, artWordReg)));
                if (string.IsNullOrEmpty(key)
                    || codesTxtDic.ContainsKey(key)
                    || !Regex.IsMatch(key, artWordReg))
                {
                    continue;
                }
                codesTxtDic.Add(key, value);
                sw.WriteLine("{0}\t{1}", key, value);
                count++;
            }
            sw.Close();
            Debug.Log(">>Export Font_ArtWord To ErrorCodes.txt Completed!");
            Debug.Log(">>The total number of " + count);
        }
        catch (Exception ex)
        {
            LOG.Trace(ex.StackTrace);
        }
    }

    /// <summary>
    /// 导入Font_ArtWord艺术字体
    /// </summary>
    public static void ImportFontArtWord()
    {
        // For each CJK symbol that has a row in codesTxtDic, a symbol is added that uses the row's
        // text as its sequence and keeps the same sprite. Outside play mode GetText returns that
        // row's value directly.
        Debug.Log(">>Begin Import Font_ArtWord, Please wait...");
        GameObject go = Resources.Load(Font_ArtWord) as GameObject;
        if (null == go)
        {
            Debug.Log("Not Found Font_ArtWord");
            return;
        }
        // The table is loaded only if nothing is loaded yet. In play mode this import leaves
        // codesTxtDic empty, so HasKey rejects every symbol unless an export has already filled
        // the dictionary.
        if (codesTxtDic.Count <= 0)
        {
            ImportErrorCodesTxt();
        }
        int count = 0;
        UIFont uiFont = go.GetComponent<UIFont>();
        List<BMSymbol> list = uiFont.symbols;
        for (int i = 0; i < list.Count; i++)
        {
            BMSymbol bm = list[i];
            string key = bm.sequence;
            if (string.IsNullOrEmpty(key)
                || !Regex.IsMatch(key, artWordReg)
                || !HasKey(key))
            {
                continue;
            }
            string newKey = GetText(key);
            if (!string.IsNullOrEmpty(newKey))
            {
                Debug.Log(string.Format("Import new_sequence={0}, spriteName={1}", newKey, bm.spriteName));
                uiFont.AddSymbol(newKey, bm.spriteName);
                uiFont.MarkAsDirty();
                count++;
            }
        }
        Debug.Log(">>Import Font_ArtWord Completed!");
        Debug.Log(">>The total number of " + count);
    }
#endregion Font_ArtWord
    
#region On File
    public static void OnErrorCodesFile(string content)
    {
        // Lines come from ByteReader and must have exactly two tab-separated columns. The header
        // "ID\t<caption>" also has two columns; outside play mode it is stored as the key "ID".
        if (string.IsNullOrEmpty(content))
        {
            return;
        }
        //解析Codes文件
        Type type = typeof(ErrorCodes);
        ByteReader br = new ByteReader(content);
        string line;
        while ((line = br.ReadLine()) != null)
        {
            string[] items = line.Split('\t');
            if (items == null || items.Length != 2)
            {
                continue;
            }
            // Reverses the export escaping, so each backslash-n pair becomes a real newline again.
            items[1] = items[1].Replace("\\n", "\n");
            // In play mode rows feed the runtime registries and codesTxtDic is left untouched.
            // Otherwise rows only fill codesTxtDic, and the first occurrence of a key wins.
            if (Application.isPlaying)
            {
                FieldInfo field = type.GetField(items[0]);
                if (field != null)
                {
                    int value = (int)field.GetValue(null);
                    //设置
                    ErrorCodes.SetText(value, items[1]);
                }
                else
                {
                    //EnumDescribe
                    int index = items[0].IndexOf("_");
                    // Keys that are not ErrorCodes fields must look like "TypeName_Field", split
                    // at the first underscore. For example, "Game.Kind_Sword" gives type
                    // "Game.Kind" and field "Sword"; a key with no underscore is skipped.
                    if (index == -1)
                    {
                        continue;
                    }
                    string enumName = items[0].Substring(0, index);
                    string enumField = items[0].Substring(index + 1);

                    // Type.GetType with a name that is not assembly-qualified searches only the
                    // calling assembly and mscorlib. A type found in neither resolves to null, and
                    // the row is skipped.
                    var t = Type.GetType(enumName);
                    if (t == null)
                    {
                        continue;
                    }
                    // For real enums, the member is parsed and passed to EnumDescribe<T>.SetName.
                    // An unknown member name makes Enum.Parse throw, and the row is skipped.
                    if (t.IsEnum)
                    {
                        object item = null;
                        try
                        {
                            item = Enum.Parse(t, enumField);
                        }
                        catch (Exception) { continue; }
                        var EnumDescribe_T = typeof(EnumDescribe<>).MakeGenericType(new Type[] { t });
                        MethodInfo GetNameMethod = EnumDescribe_T.GetMethod("Foo", BindingFlags.Static | BindingFlags.Public);
                        MethodInfo SetNameMethod = EnumDescribe_T.GetMethod("SetName", BindingFlags.Static | BindingFlags.Public);
                        if (SetNameMethod == null)
                        {
                            continue;
                        }
                        SetNameMethod.Invoke(null, new object[] { item, items[1] });
                    }
                    else
                    {
                        // For other types, a field name without '.' sets the name through
                        // EditorEnumDescribe<T>.SetName by the field's int value. A name of the
                        // form "Field.Method" instead calls the static method named after the dot,
                        // such as the ".SetDisplay" rows written by ExportOther.
                        int index1 = enumField.IndexOf(".");
                        if (index1 == -1)
                        {
                            field = t.GetField(enumField);
                            if (field == null)
                            {
                                continue;
                            }
                            // The field must hold a boxed int; any other type would make this cast
                            // throw.
                            int enumItemValue = (int)field.GetValue(null);
                            var enumDescribe_T = typeof(EditorEnumDescribe<>).MakeGenericType(new Type[] { t });
                            MethodInfo SetNameMethod = enumDescribe_T.GetMethod("SetName", BindingFlags.Static | BindingFlags.Public);
                            if (SetNameMethod == null)
                            {
                                continue;
                            }
                            SetNameMethod.Invoke(null, new object[] { enumItemValue, items[1] });
                        }
                        else
                        {
                            string enumItemField = enumField.Substring(0, index1);
                            string enumDisplayField = enumField.Substring(index1 + 1);
                            field = t.GetField(enumItemField);
                            if (field == null)
                            {
                                continue;
                            }
                            int enumItemValue = (int)field.GetValue(null);
                            var enumDescribe_T = typeof(EditorEnumDescribe<>).MakeGenericType(new Type[] { t });
                            MethodInfo DisplayMethod = enumDescribe_T.GetMethod(enumDisplayField, BindingFlags.Static | BindingFlags.Public);
                            if (DisplayMethod == null)
                            {
                                continue;
                            }
                            DisplayMethod.Invoke(null, new object[] { enumItemValue, items[1] });
                        }
                    }
                }
            }
            else
            {
                if (!codesTxtDic.ContainsKey(items[0]))
                {
                    codesTxtDic.Add(items[0], items[1]);
                }
            }
        }
    }
    public static void OnStrDefFile(string content)
    {
        // In play mode, each row whose key is a StrDef field sets EditorEnumDescribe<StrDef> by
        // the field's int value, using the text exactly as written with no newline unescaping.
        // Outside play mode, rows with a non-empty key and value go into strdefTxtDic.
        if (string.IsNullOrEmpty(content))
        {
            return;
        }
        //解析文件
        Type type = typeof(StrDef);
        ByteReader br = new ByteReader(content);
        string line;
        while ((line = br.ReadLine()) != null)
        {
            string[] items = line.Split('\t');
            if (items == null || items.Length != 2)
            {
                continue;
            }
            string key = items[0];
            string value = items[1];
            if (Application.isPlaying)
            {
                FieldInfo field = type.GetField(key);
                if (field != null)
                {
                    var enumDescribe_T = typeof(EditorEnumDescribe<>).MakeGenericType(new Type[] { type });
                    MethodInfo SetNameMethod = enumDescribe_T.GetMethod("SetName", BindingFlags.Static | BindingFlags.Public);
                    if (SetNameMethod == null)
                    {
                        continue;
                    }
                    SetNameMethod.Invoke(null, new object[] { (int)field.GetValue(null), value });
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value))
                {
                    strdefTxtDic.Add(key, value);
                }
            }
            
        }
    }
    public static void OnUIFile(string content)
    {
        // Rows must be separated by CRLF. They follow the same rules as ImportUITxt (at least two
        // columns, non-empty key and value, first key wins), and fixUILabelDic is added to without
        // being cleared first.
        if (string.IsNullOrEmpty(content))
        {
            return;
        }
        //解析UI文件
        string[] splitStr0 = new string[] { "\t" };
        string[] splitStr1 = new string[] { "\r\n" };
        string[] tmps = content.Split(splitStr1, StringSplitOptions.None);
        string line;
        for (int len = tmps.Length, i = 0; i < len; i++)
        {
            line = tmps[i];
            if (string.IsNullOrEmpty(line))
            {
                continue;
            }
            string[] items = line.Split(splitStr0, StringSplitOptions.None);
            if (items != null && items.Length >= 2)
            {
                string key = items[0];
                string value = items[1];
                if (!string.IsNullOrEmpty(key)
                    && !string.IsNullOrEmpty(value)
                    && !fixUILabelDic.ContainsKey(key))
                {
                    fixUILabelDic.Add(key, value);
                }
            }
        }
    }
    public static string GetDefText(string errorCodeName)
    {
        // Resolves "TypeName_Field" keys, e.g. "StrDef_Ok" gives type StrDef and field Ok, then
        // passes the field's int value to EditorEnumDescribe<T>.GetName. A failure to split the
        // key, resolve the type, or find the field or method returns "Undefined #key".
        int index = errorCodeName.IndexOf("_");
        if (index == -1)
        {
            return string.Format("Undefined #{0}", errorCodeName);
        }
        string enumName = errorCodeName.Substring(0, index);
        string enumField = errorCodeName.Substring(index + 1);
        var t = Type.GetType(enumName);
        if (t == null)
        {
            return string.Format("Undefined #{0}", errorCodeName);
        }
        FieldInfo field = t.GetField(enumField);
        if (field == null)
        {
            return string.Format("Undefined #{0}", errorCodeName);
        }
        int value = (int)field.GetValue(null);
        var enumDescribe_T = typeof(EditorEnumDescribe<>).MakeGenericType(new Type[] { t });
        if (enumDescribe_T == null)
        {
            return string.Format("Undefined #{0}", errorCodeName);
        }
        MethodInfo GetNameMethod = enumDescribe_T.GetMethod("GetName", BindingFlags.Static | BindingFlags.Public);
        if (GetNameMethod == null)
        {
            return string.Format("Undefined #{0}", errorCodeName);
        }
        // The 'as string' cast yields null if GetName returns something other than a string, so
        // this path can return null.
        return GetNameMethod.Invoke(null, new object[] { value }) as string;
    }
#endregion On File
}
