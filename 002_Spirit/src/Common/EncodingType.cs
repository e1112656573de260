/*
 * Guesses a text encoding from a file's raw bytes. The path overload opens the file read-only and
 * passes the stream to the stream overload, which reads the whole content and tests it in a fixed
 * order. Content that passes the UTF-8 structure check, or starts with EF BB BF, wins first. Next,
 * the FE FF and FF FE marks pick big- and little-endian UTF-16, and anything else falls back to
 * Encoding.Default.
 */
using System;
using System.Text;
using System.IO;

namespace Spirit.Common
{
    public class EncodingType
    {
        /// <summary>  
        /// 给定文件的路径，读取文件的二进制数据，判断文件的编码类型  
        /// </summary>  
        /// <param name="FILE_NAME">文件路径</param>  
        /// <returns>文件的编码类型</returns>  
        public static System.Text.Encoding GetType(string FILE_NAME)
        {
            using (FileStream fs = new FileStream(FILE_NAME, FileMode.Open, FileAccess.Read))
            {
                return GetType(fs);
            }
        }
        /// <summary>  
        /// 通过给定的文件流，判断文件的编码类型  
        /// </summary>  
        /// <param name="fs">文件流</param>  
        /// <returns>文件的编码类型</returns>  
        public static System.Text.Encoding GetType(FileStream fs)
        {
            byte[] Unicode = new byte[] { 0xFF, 0xFE, 0x41 };
            byte[] UnicodeBIG = new byte[] { 0xFE, 0xFF, 0x00 };
            byte[] UTF8 = new byte[] { 0xEF, 0xBB, 0xBF }; //带BOM  
            Encoding reVal = Encoding.Default;

            BinaryReader r = new BinaryReader(fs, System.Text.Encoding.Default);
            int i;
            // A length that does not fit in an int fails the parse and leaves i at 0, so nothing
            // is read; the resulting empty array then passes IsUTF8Bytes and yields UTF8.
            int.TryParse(fs.Length.ToString(), out i);
            byte[] ss = r.ReadBytes(i);
            // The structure check runs before the mark tests, so pure ASCII content also reports
            // UTF8. The UTF-16 marks still reach their branches because 0xFF and 0xFE have seven
            // or more leading 1 bits and fail the check.
            if (IsUTF8Bytes(ss) || (ss.Length >= 3 && ss[0] == 0xEF && ss[1] == 0xBB && ss[2] == 0xBF))
            {
                reVal = Encoding.UTF8;
            }
            else if (ss.Length >= 2 && ss[0] == 0xFE && ss[1] == 0xFF)
            {
                reVal = Encoding.BigEndianUnicode;
            }
            else if (ss.Length >= 2 && ss[0] == 0xFF && ss[1] == 0xFE)
            {
                reVal = Encoding.Unicode;
            }
            // Closing the reader also closes the stream passed in, so a caller's FileStream cannot
            // be read afterwards.
            r.Close();
            return reVal;

        }
        //判断是否是不带 BOM 的 UTF8 格式  
        private static bool IsUTF8Bytes(byte[] data)
        {
            // Holds the byte length of the character being read and is counted down as
            // continuation bytes arrive; 1 means the next byte must start a new character.
            int charByteCounter = 1; //计算当前正分析的字符应还有的字节数  
            byte curByte; //当前分析的字节.  
            for (int i = 0; i < data.Length; i++)
            {
                curByte = data[i];
                if (charByteCounter == 1)
                {
                    if (curByte >= 0x80)
                    {
                        //判断当前  
                        while (((curByte <<= 1) & 0x80) != 0)
                        {
                            charByteCounter++;
                        }
                        //标记位首位若为非0 则至少以2个1开始 如:110XXXXX...........1111110X    
                        if (charByteCounter == 1 || charByteCounter > 6)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    //若是UTF-8 此时第一位必须为1  
                    if ((curByte & 0xC0) != 0x80)
                    {
                        return false;
                    }
                    charByteCounter--;
                }
            }
            if (charByteCounter > 1)
            {
                //末尾的字符不完整，不是 UTF8
                return false;
            }
            return true;
        }
    }
}
