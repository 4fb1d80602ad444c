/*
 * Reads the title, total playing time and format version out of book metadata files. The Ncc
 * methods parse an XHTML-style file with a title element and meta elements; the Opf methods parse
 * an XML package file with dc:Title, dc:Format and a dtb:totalTime meta. Each public getter
 * repeats the same steps on its own: read the first line to find the declared encoding, read the
 * whole file again with that encoding, then locate markers by plain string search rather than an
 * XML parser. MultiIndex supports tags with several spellings by returning the earliest position
 * of any of them. Times come back as text, with a leading zero added when the hours field has one
 * digit.
 */
using System;
using System.Windows.Forms;

namespace DIMaker2013
{
    /// <summary>
    /// Keeps no fields, so the methods share no state and can be called in any order.
    /// </summary>
    class TitleTime
    {
        /// <summary>
        /// Returns the raw text between the first lowercase "&lt;title&gt;" and the following
        /// "&lt;/title&gt;", untrimmed; no other spelling of the tag is matched.
        /// </summary>
        public string NccTitleGet(string NccFileName)
        {
            //ファイル

            string strOut, strLine;
            //txt取得
            System.IO.StreamReader lfReaderFirst = new System.IO.StreamReader(NccFileName, System.Text.Encoding.Default);

            // The first line is read with the system default encoding only to find the XML
            // declaration. The whole file is then read again with the encoding it declares, or
            // with the system default encoding when the first line declares none.
            string strHeaderLine = lfReaderFirst.ReadLine() ?? "";
            string strEnc = System.Text.Encoding.Default.WebName;
            lfReaderFirst.Close();
            lfReaderFirst = null;

            string[] arrayQuot = { "'", "\"" };
            int iQuot;
            int i = strHeaderLine.IndexOf("encoding=");
            if (i >= 0)
            {
                // "encoding=" is nine characters, so i + 9 is the opening quote and i + 10 the
                // first character of the name; MultiIndex then finds whichever quote, single or
                // double, comes first after it. For encoding="utf-8" the name taken is utf-8.
                iQuot = MultiIndex(strHeaderLine, arrayQuot, i + 10);
                strEnc = strHeaderLine.Substring(i + 10, iQuot - i - 10);
            }
            
            //やりなおし
            System.IO.StreamReader lfReader
                        = new System.IO.StreamReader(NccFileName,
                        System.Text.Encoding.GetEncoding(strEnc));

            strLine = lfReader.ReadToEnd();
            lfReader.Close();
            lfReader = null;

            //title抜き出し
            i = strLine.IndexOf("<title>");
            // Searching for the closing tag from i + 7, the length of "<title>", keeps it after
            // the opening tag; the title is everything in between.
            int n = strLine.IndexOf("</title>", i + 7);
            strOut = strLine.Substring(i + 7, n - i - 7);
						
            return strOut;
        }

        //nccの時間取れます
        public string NccTimeGet(string NccFileName)
        {
            //返却値
            string strTime, strLine;

            //txt取得
            System.IO.StreamReader lfReaderFirst = new System.IO.StreamReader(NccFileName, System.Text.Encoding.Default);

            string strHeaderLine = lfReaderFirst.ReadLine() ?? "";
            string strEnc = System.Text.Encoding.Default.WebName;
            lfReaderFirst.Close();
            lfReaderFirst = null;

            string[] arrayQuot = { "'", "\"" };
            // Both spellings are searched because the case of the meta name varies; MultiIndex
            // picks whichever occurs first in the file.
            string[] arrayCaseId = { "ncc:totalTime", "NCC:totalTime" };
            int iQuot;
            int i = strHeaderLine.IndexOf("encoding=");
            if (i >= 0)
            {
                iQuot = MultiIndex(strHeaderLine, arrayQuot, i + 10);

                strEnc = strHeaderLine.Substring(i + 10, iQuot - i - 10);
            }
            
            //やりなおし
            System.IO.StreamReader lfReader
                        = new System.IO.StreamReader(NccFileName,
                        System.Text.Encoding.GetEncoding(strEnc));

            strLine = lfReader.ReadToEnd();
            lfReader.Close();
            lfReader = null;

            iQuot = MultiIndex(strLine, arrayCaseId, 0);
            
            // LastIndexOf scans backwards from the name's position, so it lands on the "<meta"
            // that opens the element carrying that name; the tag is then cut out up to its ">" so
            // the content= search below cannot match another element.
            i = strLine.LastIndexOf("<meta", iQuot);
            iQuot = strLine.IndexOf(">", i);
            string strLine2 = strLine.Substring(i, iQuot - i + 1);
            
            // "content=" is eight characters, so i + 9 skips the opening quote, and the value runs
            // up to the next double quote.
            i = strLine2.IndexOf("content=");
            iQuot = strLine2.IndexOf("\"", i + 9);
            strTime = strLine2.Substring(i + 9, iQuot - i - 9);
            
            // Pads a one-digit hours field: "1:23:45" has its colon at 1 and becomes "01:23:45",
            // while "12:00:00", with its colon at 2, is left as is. A value with no colon gives -1
            // and is also padded.
            if (strTime.IndexOf(":") < 2)
            {
                strTime = "0" + strTime;
            }
            
            return strTime;
        }

        /// <summary>
        /// Reports "2.02" only when the dc:format meta content is exactly "Daisy 2.02", compared
        /// case-sensitively; any other value yields "2.0".
        /// </summary>
        public string NccFormatGet(string NccFileName)
        {
            string strFormat, strLine;
            
            System.IO.StreamReader lfReaderFirst = new System.IO.StreamReader(NccFileName, System.Text.Encoding.Default);

            string strHeaderLine = lfReaderFirst.ReadLine() ?? "";
            string strEnc = System.Text.Encoding.Default.WebName;
            lfReaderFirst.Close();
            lfReaderFirst = null;

            string[] arrayQuot = { "'", "\"" };
            // All four case combinations of prefix and name are tried, and the first one occurring
            // in the file decides which meta element is read.
            string[] arrayCaseId = { "dc:format", "DC:format", "dc:Format", "DC:Format" };
            int iQuot;
            int i = strHeaderLine.IndexOf("encoding=");
            if (i >= 0)
            {
                iQuot = MultiIndex(strHeaderLine, arrayQuot, i + 10);

                strEnc = strHeaderLine.Substring(i + 10, iQuot - i - 10);
            }
            
            //やりなおし
            System.IO.StreamReader lfReader
                        = new System.IO.StreamReader(NccFileName,
                        System.Text.Encoding.GetEncoding(strEnc));

            strLine = lfReader.ReadToEnd();
            lfReader.Close();
            lfReader = null;
            
            iQuot = MultiIndex(strLine, arrayCaseId, 0);

            i = strLine.LastIndexOf("<meta", iQuot);

            iQuot = strLine.IndexOf(">", i);
            string strLine2 = strLine.Substring(i, iQuot - i + 1);
            
            i = strLine2.IndexOf("content=");
            iQuot = strLine2.IndexOf("\"", i + 9);
            if (strLine2.Substring(i + 9, iQuot - i - 9) == "Daisy 2.02")
            {
                strFormat = "2.02";
            }
            else
            {
                strFormat = "2.0";
            }
            return strFormat;
        }

        public string OpfTitleGet(string OpfFileName)
        {
            string strReqTitle;
            string strLine;
            //txtファイルを取得
            System.IO.StreamReader lfReaderFirst = new System.IO.StreamReader(OpfFileName, System.Text.Encoding.Default);
            String strHeaderLine = lfReaderFirst.ReadLine() ?? "";
            String strEnc = System.Text.Encoding.Default.WebName;
            lfReaderFirst.Close();
            lfReaderFirst = null;

            string[] arrayQuot = { "'", "\"" };
            string[] arrayBefCase = { "<dc:Title>", "<DC:Title>" };
            string[] arrayAftCase = { "</dc:Title>", "</DC:Title>" };
            int iQuot;
            int i = strHeaderLine.IndexOf("encoding=");
            if (i >= 0)
            {
                iQuot = MultiIndex(strHeaderLine, arrayQuot, i + 10);

                strEnc = strHeaderLine.Substring(i + 10, iQuot - i - 10);
            }

            //やりなおし
            System.IO.StreamReader lfReader
                        = new System.IO.StreamReader(OpfFileName,
                        System.Text.Encoding.GetEncoding(strEnc));

            strLine = lfReader.ReadToEnd();
            lfReader.Close();
            lfReader = null;

            //得たいところを探す
            i = MultiIndex(strLine, arrayBefCase, 0);
            // Both opening spellings are ten characters, so i + 10 is the start of the title text,
            // and the closing tag is searched from there. Mixed pairs such as
            // <dc:Title>...</DC:Title> are accepted because the opening and closing tags are
            // looked up independently.
            int n = MultiIndex(strLine, arrayAftCase, i + 10);
            strReqTitle = strLine.Substring(i + 10, n - i - 10);
            return strReqTitle;
        }

        /// <summary>
        /// Only the lowercase dtb:totalTime name is searched. The result is its meta content value
        /// with any fractional seconds dropped and a one-digit hours field padded.
        /// </summary>
        public string OpfTimeGet(string OpfFileName)
        {
            //返却値
            string strTime, strLine;

            //txt取得
            System.IO.StreamReader lfReaderFirst = new System.IO.StreamReader(OpfFileName, System.Text.Encoding.Default);

            string strHeaderLine = lfReaderFirst.ReadLine() ?? "";
            string strEnc = System.Text.Encoding.Default.WebName;
            lfReaderFirst.Close();
            lfReaderFirst = null;

            string[] arrayQuot = { "'", "\"" };
            int iQuot;
            int i = strHeaderLine.IndexOf("encoding=");
            if (i >= 0)
            {
                iQuot = MultiIndex(strHeaderLine, arrayQuot, i + 10);

                strEnc = strHeaderLine.Substring(i + 10, iQuot - i - 10);
            }
            //やりなおし
            System.IO.StreamReader lfReader
                        = new System.IO.StreamReader(OpfFileName,
                        System.Text.Encoding.GetEncoding(strEnc));

            strLine = lfReader.ReadToEnd();
            lfReader.Close();
            lfReader = null;

            // Only the first occurrence of the name is used; the enclosing meta element is found
            // by searching backwards from it, as in the Ncc time lookup.
            i = strLine.IndexOf("dtb:totalTime");
            iQuot = strLine.LastIndexOf("<meta", i);

            i = strLine.IndexOf(">", iQuot);
            string strLine2 = strLine.Substring(iQuot, i - iQuot + 1);

            iQuot = strLine2.IndexOf("content=");
            i = strLine2.IndexOf("\"", iQuot + 9);
            strTime = strLine2.Substring(iQuot + 9, i - iQuot - 9);
            
            // Everything from the last dot onward is cut: "1:02:03.500" becomes "1:02:03", and the
            // padding below then makes it "01:02:03".
            i = strTime.LastIndexOf(".");
            if (i >= 0)
            {
                strTime = strTime.Substring(0, i);
            }

            if (strTime.IndexOf(":") < 2)
            {
                strTime = "0" + strTime;
            }
            return strTime;
        }


       

        /// <summary>
        /// Maps dc:Format text of exactly "ANSI/NISO Z39.86-2005" to "3.0" and anything else to
        /// "0.0".
        /// </summary>
        public string OpfFormatGet(string OpfFileName)
        {
            string strOut, strLine;
            
            //txt取得
            System.IO.StreamReader lfReaderFirst = new System.IO.StreamReader(OpfFileName, System.Text.Encoding.Default);

            string strHeaderLine = lfReaderFirst.ReadLine() ?? "";
            string strEnc = System.Text.Encoding.Default.WebName;
            lfReaderFirst.Close();
            lfReaderFirst = null;

            string[] arrayQuot = { "'", "\"" };
            int iQuot;
            int i = strHeaderLine.IndexOf("encoding=");
            if (i >= 0)
            {
                iQuot = MultiIndex(strHeaderLine, arrayQuot, i + 10);

                strEnc = strHeaderLine.Substring(i + 10, iQuot - i - 10);
            }
            //やりなおし
            System.IO.StreamReader lfReader
                        = new System.IO.StreamReader(OpfFileName,
                        System.Text.Encoding.GetEncoding(strEnc));

            strLine = lfReader.ReadToEnd();
            lfReader.Close();
            lfReader = null;

            string[] arrayBefCase = { "<dc:Format>", "<DC:Format>" };
            string[] arrayAftCase = { "</dc:Format>", "</DC:Format>" };
            i = MultiIndex(strLine, arrayBefCase, 0);
            // Both opening spellings are eleven characters long, hence the i + 11 offsets used to
            // reach the start of the value.
            int n = MultiIndex(strLine, arrayAftCase, i + 11);
            if (strLine.Substring(i + 11, n - i - 11) == "ANSI/NISO Z39.86-2005")
            {
                strOut = "3.0";
            }
            else
            {
                strOut = "0.0";
            }
            return strOut;
        }

        /// <summary>
        /// 複数文字検出されたインデックスを取る
        /// </summary>
        /// <param name="strIn">検索対象文字列</param>
        /// <param name="arrayStr">検索文字列配列</param>
        /// <param name="startPos">検索開始位置</param>
        /// <param name="arrayIndex">検出された文字列の配列番号</param>
        /// <returns>検出されたインデックス</returns>
        public int MultiIndex(string strIn, string[] arrayStr, int startPos, out int arrayIndex)
        {
            // The result is the lowest position at which any of the strings occurs at or after
            // startPos, with arrayIndex naming the string found there; both are -1 when none
            // occurs.
            int iResultIndex = -1;
            int iIndex;
            bool bBreak = false;

            arrayIndex = -1;

            for (int iCount = 0; iCount < arrayStr.Length; iCount++)
            {
                iIndex = strIn.IndexOf(arrayStr[iCount], startPos);

                switch (iIndex)
                {
                    // A match at 0 cannot be beaten, and it is only possible when startPos is 0,
                    // so the loop stops early.
                    case 0:
                        iResultIndex = 0;
                        arrayIndex = iCount;
                        bBreak = true;
                        break;
                    case -1:
                        //見つからなかった。何もしない
                        break;
                    default:
                        iResultIndex = iIndex;
                        arrayIndex = iCount;
                        // Cutting strIn off just before this match means a later string is found
                        // only if it starts earlier, so the last recorded match is the earliest.
                        // On a tie the earlier array entry wins, because a later one starting at
                        // the same spot no longer fits. The cut string is at least startPos long,
                        // so later IndexOf calls stay in range. For the text a'b" searched for '
                        // and ", this records 1 and cuts to "a"; the double quote is then not
                        // found, giving 1 and arrayIndex 0.
                        strIn = strIn.Substring(0, iIndex);
                        break;
                }
                if (bBreak)
                {
                    break;
                }
            }

            if (iResultIndex == -1)
            {
                arrayIndex = -1;
            }

            return iResultIndex;
        }

        /// <summary>
        /// 複数文字検出されたインデックスを取る
        /// </summary>
        /// <param name="strIn">検索対象文字列</param>
        /// <param name="arrayStr">検索文字列配列</param>
        /// <param name="startPos">検索開始位置</param>
        /// <returns>検出されたインデックス</returns>
        public int MultiIndex(string strIn, string[] arrayStr, int startPos)
        {
            // Callers that need only the position discard the matched array index.
            return MultiIndex(strIn, arrayStr, startPos, out _);
        }
    }
}
