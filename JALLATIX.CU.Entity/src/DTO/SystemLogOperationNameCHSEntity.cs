/*
 * Builds a fixed table that maps six-character operation codes to display texts fetched through
 * ResourcesService.FindResouce, and offers lookups over it in both directions. The table is filled
 * once, during construction, so later lookups read the stored strings and do not query resources
 * again. Callers normally reach one shared object through the lazily created Instance property,
 * but the public constructor also allows separate copies, each of which repeats every resource
 * lookup. GetValue and GetKey match whole strings, while GetValues and GetKeys select by prefix,
 * on the key or on the text respectively.
 */
using JALLATIX.EIVS.CoreService.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// Each key is PROJECTCODE followed by four digits that read as a two-digit group and a
    /// two-digit item. Keys whose item part is 00 are group entries, and all of them share the
    /// SystemLog0000 text.
    /// </summary>
    public class SystemLogOperationNameCHSEntity
    {
        #region privated

        /// <summary>
        /// Prepended to every key in Init, so every key begins with "99". A prefix passed to
        /// GetValues must therefore start with these characters to match anything, and changing
        /// this constant changes every code callers must pass in.
        /// </summary>
        private const string PROJECTCODE = "99";
        /// <summary>
        /// Backing field for Instance. It stays null until Instance is first read and then keeps
        /// pointing at that first object.
        /// </summary>
        private static SystemLogOperationNameCHSEntity instance = null;

        /// <summary>
        /// Code-to-text table. It is assigned only in Init, so it is non-null on any constructed
        /// object, and none of the lookup methods below change it.
        /// </summary>
        private Dictionary<string, string> SLONDic = null;

        #endregion

        #region ctor

        /// <summary>
        /// Public, so code can create objects besides the shared one. Each such object runs Init
        /// again and repeats all the FindResouce calls.
        /// </summary>
        public SystemLogOperationNameCHSEntity()
        {
            // Must run before any lookup. GetValue, GetKey, GetValues and GetKeys all dereference
            // SLONDic without a null check.
            this.Init();
        }

        #endregion

        #region publiced

        /// <summary>
        /// Shared object. The first read creates it and pays for the whole table build, including
        /// every resource lookup. Later reads return that same object. If Init throws, the
        /// assignment never happens, instance stays null, and the next read tries again.
        /// </summary>
        public static SystemLogOperationNameCHSEntity Instance
        {
            get
            {
                if (instance == null) instance = new SystemLogOperationNameCHSEntity();
                return instance;
            }
        }

        #endregion

        #region Init
        /// <summary>
        /// Adds entries one by one with Dictionary.Add, which throws ArgumentException on a
        /// repeated key. A new code must not duplicate an existing one, or construction fails.
        /// Example of a derived key: PROJECTCODE "99" plus "0203" gives "990203".
        /// </summary>
        private void Init()
        {
            // Uses the default string comparer, so keys match exactly and case-sensitively in
            // GetValue. Because a new dictionary is created here, calling Init a second time would
            // replace the table instead of adding duplicates to it.
            SLONDic = new Dictionary<string, string>();

            // Key "990000" is the top-level entry. Its text is the same SystemLog0000 text that
            // every group entry below reuses, so GetKey on that text can return this key or any
            // group key.
            SLONDic.Add(PROJECTCODE + "0000", ResourcesService.FindResouce("SystemLog0000"));

            // Each block opens with a group key ending in 00 that reuses the SystemLog0000 text.
            // The items that follow read a resource whose name carries the same four digits as the
            // key, so key "990105" holds the SystemLog0105 text.
            SLONDic.Add(PROJECTCODE + "0100", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "0101", ResourcesService.FindResouce("SystemLog0101"));
            SLONDic.Add(PROJECTCODE + "0102", ResourcesService.FindResouce("SystemLog0102"));
            SLONDic.Add(PROJECTCODE + "0103", ResourcesService.FindResouce("SystemLog0103"));
            SLONDic.Add(PROJECTCODE + "0104", ResourcesService.FindResouce("SystemLog0104"));
            SLONDic.Add(PROJECTCODE + "0105", ResourcesService.FindResouce("SystemLog0105"));
            SLONDic.Add(PROJECTCODE + "0106", ResourcesService.FindResouce("SystemLog0106"));
            SLONDic.Add(PROJECTCODE + "0107", ResourcesService.FindResouce("SystemLog0107"));
            SLONDic.Add(PROJECTCODE + "0108", ResourcesService.FindResouce("SystemLog0108"));
            SLONDic.Add(PROJECTCODE + "0109", ResourcesService.FindResouce("SystemLog0109"));
            SLONDic.Add(PROJECTCODE + "0110", ResourcesService.FindResouce("SystemLog0110"));
            SLONDic.Add(PROJECTCODE + "0111", ResourcesService.FindResouce("SystemLog0111"));
            SLONDic.Add(PROJECTCODE + "0112", ResourcesService.FindResouce("SystemLog0112"));
            SLONDic.Add(PROJECTCODE + "0113", ResourcesService.FindResouce("SystemLog0113"));

            // Codes 0209 and 0210 are not in the table. GetValue("990209") therefore finds nothing
            // and returns an empty string.
            SLONDic.Add(PROJECTCODE + "0200", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "0201", ResourcesService.FindResouce("SystemLog0201"));
            SLONDic.Add(PROJECTCODE + "0202", ResourcesService.FindResouce("SystemLog0202"));
            SLONDic.Add(PROJECTCODE + "0203", ResourcesService.FindResouce("SystemLog0203"));
            SLONDic.Add(PROJECTCODE + "0204", ResourcesService.FindResouce("SystemLog0204"));
            SLONDic.Add(PROJECTCODE + "0205", ResourcesService.FindResouce("SystemLog0205"));
            SLONDic.Add(PROJECTCODE + "0206", ResourcesService.FindResouce("SystemLog0206"));
            SLONDic.Add(PROJECTCODE + "0207", ResourcesService.FindResouce("SystemLog0207"));
            SLONDic.Add(PROJECTCODE + "0208", ResourcesService.FindResouce("SystemLog0208"));
            SLONDic.Add(PROJECTCODE + "0211", ResourcesService.FindResouce("SystemLog0211"));
            SLONDic.Add(PROJECTCODE + "0212", ResourcesService.FindResouce("SystemLog0212"));

            SLONDic.Add(PROJECTCODE + "0300", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "0301", ResourcesService.FindResouce("SystemLog0301"));
            SLONDic.Add(PROJECTCODE + "0302", ResourcesService.FindResouce("SystemLog0302"));
            SLONDic.Add(PROJECTCODE + "0303", ResourcesService.FindResouce("SystemLog0303"));
            SLONDic.Add(PROJECTCODE + "0304", ResourcesService.FindResouce("SystemLog0304"));
            SLONDic.Add(PROJECTCODE + "0305", ResourcesService.FindResouce("SystemLog0305"));
            SLONDic.Add(PROJECTCODE + "0306", ResourcesService.FindResouce("SystemLog0306"));

            SLONDic.Add(PROJECTCODE + "0400", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "0401", ResourcesService.FindResouce("SystemLog0401"));
            SLONDic.Add(PROJECTCODE + "0402", ResourcesService.FindResouce("SystemLog0402"));
            SLONDic.Add(PROJECTCODE + "0403", ResourcesService.FindResouce("SystemLog0403"));
            SLONDic.Add(PROJECTCODE + "0404", ResourcesService.FindResouce("SystemLog0404"));
            SLONDic.Add(PROJECTCODE + "0405", ResourcesService.FindResouce("SystemLog0405"));
            SLONDic.Add(PROJECTCODE + "0406", ResourcesService.FindResouce("SystemLog0406"));
            SLONDic.Add(PROJECTCODE + "0407", ResourcesService.FindResouce("SystemLog0407"));
            SLONDic.Add(PROJECTCODE + "0408", ResourcesService.FindResouce("SystemLog0408"));

            // This block has no 0502 entry. Items run 0501, then 0503 through 0514.
            SLONDic.Add(PROJECTCODE + "0500", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "0501", ResourcesService.FindResouce("SystemLog0501"));
            SLONDic.Add(PROJECTCODE + "0503", ResourcesService.FindResouce("SystemLog0503"));
            SLONDic.Add(PROJECTCODE + "0504", ResourcesService.FindResouce("SystemLog0504"));
            SLONDic.Add(PROJECTCODE + "0505", ResourcesService.FindResouce("SystemLog0505"));
            SLONDic.Add(PROJECTCODE + "0506", ResourcesService.FindResouce("SystemLog0506"));
            SLONDic.Add(PROJECTCODE + "0507", ResourcesService.FindResouce("SystemLog0507"));
            SLONDic.Add(PROJECTCODE + "0508", ResourcesService.FindResouce("SystemLog0508"));
            SLONDic.Add(PROJECTCODE + "0509", ResourcesService.FindResouce("SystemLog0509"));
            SLONDic.Add(PROJECTCODE + "0510", ResourcesService.FindResouce("SystemLog0510"));
            SLONDic.Add(PROJECTCODE + "0511", ResourcesService.FindResouce("SystemLog0511"));
            SLONDic.Add(PROJECTCODE + "0512", ResourcesService.FindResouce("SystemLog0512"));
            SLONDic.Add(PROJECTCODE + "0513", ResourcesService.FindResouce("SystemLog0513"));
            SLONDic.Add(PROJECTCODE + "0514", ResourcesService.FindResouce("SystemLog0514"));

            // Codes 0605 through 0608 are absent, so the block holds the group entry, 0601 to
            // 0604, and 0609 to 0615.
            SLONDic.Add(PROJECTCODE + "0600", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "0601", ResourcesService.FindResouce("SystemLog0601"));
            SLONDic.Add(PROJECTCODE + "0602", ResourcesService.FindResouce("SystemLog0602"));
            SLONDic.Add(PROJECTCODE + "0603", ResourcesService.FindResouce("SystemLog0603"));
            SLONDic.Add(PROJECTCODE + "0604", ResourcesService.FindResouce("SystemLog0604"));
            SLONDic.Add(PROJECTCODE + "0609", ResourcesService.FindResouce("SystemLog0609"));
            SLONDic.Add(PROJECTCODE + "0610", ResourcesService.FindResouce("SystemLog0610"));
            SLONDic.Add(PROJECTCODE + "0611", ResourcesService.FindResouce("SystemLog0611"));
            SLONDic.Add(PROJECTCODE + "0612", ResourcesService.FindResouce("SystemLog0612"));
            SLONDic.Add(PROJECTCODE + "0613", ResourcesService.FindResouce("SystemLog0613"));
            SLONDic.Add(PROJECTCODE + "0614", ResourcesService.FindResouce("SystemLog0614"));
            SLONDic.Add(PROJECTCODE + "0615", ResourcesService.FindResouce("SystemLog0615"));

            SLONDic.Add(PROJECTCODE + "0700", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "0701", ResourcesService.FindResouce("SystemLog0701"));
            SLONDic.Add(PROJECTCODE + "0702", ResourcesService.FindResouce("SystemLog0702"));
            SLONDic.Add(PROJECTCODE + "0703", ResourcesService.FindResouce("SystemLog0703"));

            // Code 0801 is absent, so GetValues("9908") returns three texts: the group text, 0802
            // and 0803.
            SLONDic.Add(PROJECTCODE + "0800", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "0802", ResourcesService.FindResouce("SystemLog0802"));
            SLONDic.Add(PROJECTCODE + "0803", ResourcesService.FindResouce("SystemLog0803"));

            SLONDic.Add(PROJECTCODE + "0900", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "0901", ResourcesService.FindResouce("SystemLog0901"));
            SLONDic.Add(PROJECTCODE + "0902", ResourcesService.FindResouce("SystemLog0902"));
            SLONDic.Add(PROJECTCODE + "0903", ResourcesService.FindResouce("SystemLog0903"));
            SLONDic.Add(PROJECTCODE + "0904", ResourcesService.FindResouce("SystemLog0904"));
            SLONDic.Add(PROJECTCODE + "0905", ResourcesService.FindResouce("SystemLog0905"));
            SLONDic.Add(PROJECTCODE + "0906", ResourcesService.FindResouce("SystemLog0906"));
            SLONDic.Add(PROJECTCODE + "0907", ResourcesService.FindResouce("SystemLog0907"));
            SLONDic.Add(PROJECTCODE + "0908", ResourcesService.FindResouce("SystemLog0908"));
            SLONDic.Add(PROJECTCODE + "0909", ResourcesService.FindResouce("SystemLog0909"));
            SLONDic.Add(PROJECTCODE + "0910", ResourcesService.FindResouce("SystemLog0910"));
            SLONDic.Add(PROJECTCODE + "0911", ResourcesService.FindResouce("SystemLog0911"));
            SLONDic.Add(PROJECTCODE + "0913", ResourcesService.FindResouce("SystemLog0913"));
            SLONDic.Add(PROJECTCODE + "0914", ResourcesService.FindResouce("SystemLog0914"));
            SLONDic.Add(PROJECTCODE + "0915", ResourcesService.FindResouce("SystemLog0915"));
            SLONDic.Add(PROJECTCODE + "0916", ResourcesService.FindResouce("SystemLog0916"));
            SLONDic.Add(PROJECTCODE + "0917", ResourcesService.FindResouce("SystemLog0917"));

            // Groups 10 through 15 all have keys beginning "991". A GetValues prefix of "991"
            // therefore returns these six blocks together, while "9910" limits the result to this
            // block's seven entries.
            SLONDic.Add(PROJECTCODE + "1000", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "1001", ResourcesService.FindResouce("SystemLog1001"));
            SLONDic.Add(PROJECTCODE + "1002", ResourcesService.FindResouce("SystemLog1002"));
            SLONDic.Add(PROJECTCODE + "1003", ResourcesService.FindResouce("SystemLog1003"));
            SLONDic.Add(PROJECTCODE + "1004", ResourcesService.FindResouce("SystemLog1004"));
            SLONDic.Add(PROJECTCODE + "1005", ResourcesService.FindResouce("SystemLog1005"));
            SLONDic.Add(PROJECTCODE + "1006", ResourcesService.FindResouce("SystemLog1006"));

            SLONDic.Add(PROJECTCODE + "1100", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "1101", ResourcesService.FindResouce("SystemLog1101"));
            SLONDic.Add(PROJECTCODE + "1102", ResourcesService.FindResouce("SystemLog1102"));
            SLONDic.Add(PROJECTCODE + "1103", ResourcesService.FindResouce("SystemLog1103"));

            SLONDic.Add(PROJECTCODE + "1200", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "1201", ResourcesService.FindResouce("SystemLog1201"));
            SLONDic.Add(PROJECTCODE + "1202", ResourcesService.FindResouce("SystemLog1202"));
            SLONDic.Add(PROJECTCODE + "1203", ResourcesService.FindResouce("SystemLog1203"));
            SLONDic.Add(PROJECTCODE + "1204", ResourcesService.FindResouce("SystemLog1204"));
            SLONDic.Add(PROJECTCODE + "1205", ResourcesService.FindResouce("SystemLog1205"));
            SLONDic.Add(PROJECTCODE + "1206", ResourcesService.FindResouce("SystemLog1206"));
            SLONDic.Add(PROJECTCODE + "1209", ResourcesService.FindResouce("SystemLog1209"));

            SLONDic.Add(PROJECTCODE + "1300", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "1301", ResourcesService.FindResouce("SystemLog1301"));
            SLONDic.Add(PROJECTCODE + "1302", ResourcesService.FindResouce("SystemLog1302"));

            SLONDic.Add(PROJECTCODE + "1400", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "1401", ResourcesService.FindResouce("SystemLog1401"));
            SLONDic.Add(PROJECTCODE + "1402", ResourcesService.FindResouce("SystemLog1402"));
            SLONDic.Add(PROJECTCODE + "1403", ResourcesService.FindResouce("SystemLog1403"));
            SLONDic.Add(PROJECTCODE + "1404", ResourcesService.FindResouce("SystemLog1404"));
            SLONDic.Add(PROJECTCODE + "1405", ResourcesService.FindResouce("SystemLog1405"));
            SLONDic.Add(PROJECTCODE + "1406", ResourcesService.FindResouce("SystemLog1406"));

            SLONDic.Add(PROJECTCODE + "1500", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "1501", ResourcesService.FindResouce("SystemLog1501"));
            SLONDic.Add(PROJECTCODE + "1502", ResourcesService.FindResouce("SystemLog1502"));

            // Group numbers jump from 15 to 47. A GetValues prefix such as "9916" matches no key
            // and yields an empty list.
            SLONDic.Add(PROJECTCODE + "4700", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "4701", ResourcesService.FindResouce("SystemLog4701"));
            SLONDic.Add(PROJECTCODE + "4702", ResourcesService.FindResouce("SystemLog4702"));
            SLONDic.Add(PROJECTCODE + "4703", ResourcesService.FindResouce("SystemLog4703"));
            SLONDic.Add(PROJECTCODE + "4704", ResourcesService.FindResouce("SystemLog4704"));
            SLONDic.Add(PROJECTCODE + "4705", ResourcesService.FindResouce("SystemLog4705"));
            SLONDic.Add(PROJECTCODE + "4706", ResourcesService.FindResouce("SystemLog4706"));

            SLONDic.Add(PROJECTCODE + "4800", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "4801", ResourcesService.FindResouce("SystemLog4801"));
            SLONDic.Add(PROJECTCODE + "4802", ResourcesService.FindResouce("SystemLog4802"));
            SLONDic.Add(PROJECTCODE + "4803", ResourcesService.FindResouce("SystemLog4803"));
            SLONDic.Add(PROJECTCODE + "4804", ResourcesService.FindResouce("SystemLog4804"));
            SLONDic.Add(PROJECTCODE + "4805", ResourcesService.FindResouce("SystemLog4805"));
            SLONDic.Add(PROJECTCODE + "4806", ResourcesService.FindResouce("SystemLog4806"));
            SLONDic.Add(PROJECTCODE + "4807", ResourcesService.FindResouce("SystemLog4807"));
            SLONDic.Add(PROJECTCODE + "4808", ResourcesService.FindResouce("SystemLog4808"));
            SLONDic.Add(PROJECTCODE + "4809", ResourcesService.FindResouce("SystemLog4809"));

            SLONDic.Add(PROJECTCODE + "4900", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "4901", ResourcesService.FindResouce("SystemLog4901"));
            SLONDic.Add(PROJECTCODE + "4902", ResourcesService.FindResouce("SystemLog4902"));
            SLONDic.Add(PROJECTCODE + "4903", ResourcesService.FindResouce("SystemLog4903"));

            // A three-character prefix "995" in GetValues gathers groups 50 through 54 at once,
            // and a prefix of just "99" returns every entry in the table.
            SLONDic.Add(PROJECTCODE + "5000", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "5001", ResourcesService.FindResouce("SystemLog5001"));
            SLONDic.Add(PROJECTCODE + "5002", ResourcesService.FindResouce("SystemLog5002"));
            SLONDic.Add(PROJECTCODE + "5003", ResourcesService.FindResouce("SystemLog5003"));
            SLONDic.Add(PROJECTCODE + "5004", ResourcesService.FindResouce("SystemLog5004"));
            SLONDic.Add(PROJECTCODE + "5005", ResourcesService.FindResouce("SystemLog5005"));

            SLONDic.Add(PROJECTCODE + "5100", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "5101", ResourcesService.FindResouce("SystemLog5101"));
            SLONDic.Add(PROJECTCODE + "5102", ResourcesService.FindResouce("SystemLog5102"));

            SLONDic.Add(PROJECTCODE + "5200", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "5201", ResourcesService.FindResouce("SystemLog5201"));
            SLONDic.Add(PROJECTCODE + "5202", ResourcesService.FindResouce("SystemLog5202"));
            SLONDic.Add(PROJECTCODE + "5203", ResourcesService.FindResouce("SystemLog5203"));

            SLONDic.Add(PROJECTCODE + "5300", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "5301", ResourcesService.FindResouce("SystemLog5301"));

            // Largest block: the group entry plus items 5401 through 5419, 20 entries in all.
            // GetValues("9954") therefore returns 20 texts.
            SLONDic.Add(PROJECTCODE + "5400", ResourcesService.FindResouce("SystemLog0000"));
            SLONDic.Add(PROJECTCODE + "5401", ResourcesService.FindResouce("SystemLog5401"));
            SLONDic.Add(PROJECTCODE + "5402", ResourcesService.FindResouce("SystemLog5402"));
            SLONDic.Add(PROJECTCODE + "5403", ResourcesService.FindResouce("SystemLog5403"));
            SLONDic.Add(PROJECTCODE + "5404", ResourcesService.FindResouce("SystemLog5404"));
            SLONDic.Add(PROJECTCODE + "5405", ResourcesService.FindResouce("SystemLog5405"));
            SLONDic.Add(PROJECTCODE + "5406", ResourcesService.FindResouce("SystemLog5406"));
            SLONDic.Add(PROJECTCODE + "5407", ResourcesService.FindResouce("SystemLog5407"));
            SLONDic.Add(PROJECTCODE + "5408", ResourcesService.FindResouce("SystemLog5408"));
            SLONDic.Add(PROJECTCODE + "5409", ResourcesService.FindResouce("SystemLog5409"));
            SLONDic.Add(PROJECTCODE + "5410", ResourcesService.FindResouce("SystemLog5410"));
            SLONDic.Add(PROJECTCODE + "5411", ResourcesService.FindResouce("SystemLog5411"));
            SLONDic.Add(PROJECTCODE + "5412", ResourcesService.FindResouce("SystemLog5412"));
            SLONDic.Add(PROJECTCODE + "5413", ResourcesService.FindResouce("SystemLog5413"));
            SLONDic.Add(PROJECTCODE + "5414", ResourcesService.FindResouce("SystemLog5414"));
            SLONDic.Add(PROJECTCODE + "5415", ResourcesService.FindResouce("SystemLog5415"));
            SLONDic.Add(PROJECTCODE + "5416", ResourcesService.FindResouce("SystemLog5416"));
            SLONDic.Add(PROJECTCODE + "5417", ResourcesService.FindResouce("SystemLog5417"));
            SLONDic.Add(PROJECTCODE + "5418", ResourcesService.FindResouce("SystemLog5418"));
            SLONDic.Add(PROJECTCODE + "5419", ResourcesService.FindResouce("SystemLog5419"));
        }
        #endregion

        #region GetValue

        /// <summary>
        /// Exact lookup of a full six-character key such as "990203". An unknown key yields
        /// string.Empty rather than an exception, so callers cannot tell a missing code from an
        /// entry whose stored text is empty. A null key makes ContainsKey throw
        /// ArgumentNullException.
        /// </summary>
        public string GetValue(string key)
        {
            if (SLONDic.ContainsKey(key))
                return SLONDic[key];
            else
                return string.Empty;
        }

        #endregion

        #region GetKey
        /// <summary>
        /// Reverse lookup by exact, ordinal text equality. Key "990000" and every group key share
        /// the SystemLog0000 text, so searching that text matches many keys, and only the first in
        /// the dictionary's enumeration order is returned. Unlike GetValue, this has no fallback:
        /// First throws InvalidOperationException when no entry holds the text.
        /// </summary>
        public string GetKey(string value)
        {
            // Scans the whole table linearly on each call. The value is the left side of Equals,
            // so the argument may be null and then simply matches no entry.
            return SLONDic.Where(pair => pair.Value.Equals(value)).Select(pair => pair.Key).First();
        }
        #endregion

        #region GetValues
        /// <summary>
        /// Returns the texts of all keys that start with condition. IndexOf(string) compares using
        /// the current culture, which for digit-only conditions acts as a plain prefix test.
        /// Example: "9901" matches 990100 through 990113, giving 14 texts, one of them the
        /// SystemLog0000 text. An empty condition is found at position 0 in every key, so all texts
        /// come back. No match gives an empty list rather than an exception.
        /// </summary>
        public List<string> GetValues(string condition)
        {
            // IndexOf searches the whole key and then the result is compared to 0. A condition
            // found later in a key, such as "01" inside "990101", does not count, so only true
            // prefixes are selected. A null condition throws ArgumentNullException.
            return SLONDic.Where(pair => pair.Key.IndexOf(condition) == 0).Select(pair => pair.Value).ToList();
        }
        #endregion

        #region GetKeys
        /// <summary>
        /// Mirror of GetValues applied to texts: returns the keys whose text starts with condition.
        /// Passing the SystemLog0000 text returns 990000 and every group key, plus any item whose
        /// text begins with that same text. An empty condition returns every key, and null throws
        /// ArgumentNullException.
        /// </summary>
        public List<string> GetKeys(string condition)
        {
            // The prefix test here is culture-sensitive, while GetKey uses ordinal Equals. For
            // texts outside plain ASCII, a condition that GetKey does not match exactly can still
            // match here.
            return SLONDic.Where(pair => pair.Value.IndexOf(condition) == 0).Select(pair => pair.Key).ToList();
        }
        #endregion
    }
}
