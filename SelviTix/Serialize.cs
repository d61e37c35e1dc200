/*
 * Saves an object of type T to a file as DataContract XML and reads it back. The path is the
 * folder and file name joined with no separator added, so the folder string must end with one, as
 * in "data/" plus "a.xml".
 */
using System;
using System.Runtime.Serialization;
using System.IO;


namespace SelviTix
{
    /// <summary>
    /// 序列化类
    /// </summary>
    public class Serialize<T>
    {
        /// <summary>
        /// 序列化保存
        /// </summary>
        public void SerializeNow( T c,string fileUrl, string fileName)
        {
            
            FileStream file = null;
            try
            {
                //保存到文件里
                if (!Directory.Exists(fileUrl))
                {
                    Directory.CreateDirectory(fileUrl);
                }
                // FileMode.Create overwrites any existing file of this name.
                file = new FileStream(fileUrl + fileName, FileMode.Create);

                DataContractSerializer serializer = new DataContractSerializer(typeof(T));
                serializer.WriteObject(file, c);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (file != null)
                    file.Close();
            }
            
        }

        /// <summary>
        /// 反序列化获取内容
        /// </summary>
        public T DeSerializeNow(T c,string fileUrl, string fileName)
        {
            FileStream file = null;
            try
            {
                // A missing folder or file is not an error: the object passed in is handed back
                // unchanged as the default.
                if (!Directory.Exists(fileUrl) || !File.Exists(fileUrl + fileName))
                {
                    return c;
                }
                file = new FileStream(fileUrl + fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                DataContractSerializer serializer = new DataContractSerializer(typeof(T));
                c = (T)serializer.ReadObject(file);
                return c;
            }
            catch (Exception)
            {
                // Any failure while opening or parsing, such as malformed XML, also returns the
                // passed-in object.
                return c;
            }
            finally
            {
                if (file != null)
                    file.Close();
            }
        }

    }
}
