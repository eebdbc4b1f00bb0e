/*
 * Saves and loads configuration objects as XML with XmlSerializer. SaveConfig and ReadConfig use
 * no default namespace, while SaveRemConfig and ReadRemPwdConfig both use "User". A file must
 * therefore be read with the method that matches the one that wrote it. ReadConfig falls back to
 * an embedded resource when no file exists at the path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.Net.Sockets;
using System.Xml.Schema;
using static Ixdenex.bas.Core.SubDevice;
using static Ixdenex.bas.Configuration.BasicConfig;

namespace Ixdenex.bas.Helper
{
    public class ConfigFile
    {
        /// <summary>
        /// 保存配置文件
        /// </summary>
        /// <param name="file"></param>
        /// <param name="filePath"></param>
        public static void SaveConfig(Object file, String filePath)
        {
            XmlSerializer r = new XmlSerializer(file.GetType());
            // FileMode.Create overwrites an existing file, so the whole file is replaced on every
            // save.
            using (FileStream re = new FileStream(filePath, FileMode.Create))
            {
                r.Serialize(re, file);
            }
        }

        public static void SaveRemConfig(Object file, String filePath)
        {
            XmlSerializer r = new XmlSerializer(file.GetType(), "User");
            using (FileStream re = new FileStream(filePath, FileMode.Create))
            {
                r.Serialize(re, file);
            }
        }

        public static SerializableDictionary<string, List<LoginUserInfo>> ReadRemPwdConfig(string filePath)
        {
            // OpenOrCreate creates a missing file as an empty file before the read.
            using (FileStream fs = new FileStream(filePath, FileMode.OpenOrCreate))
            {
                XmlSerializer xs = new XmlSerializer(typeof(SerializableDictionary<string, List<LoginUserInfo>>), "User");

                return xs.Deserialize(fs) as SerializableDictionary<string, List<LoginUserInfo>>;
            }
        }

        /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static T ReadConfig<T>(string filePath) where T : class
        {
            if (File.Exists(filePath))
            {
                try
                {
                    XmlSerializer x = new XmlSerializer(typeof(T));
                    using (FileStream r = new FileStream(filePath, FileMode.Open))
                    {
                        return x.Deserialize(r) as T;
                    }
                }
                catch (Exception ex)
                {
                    // The original exception stays as the inner exception; only the message is
                    // prefixed.
                    throw new Exception("配置文件不正确: " + ex.Message, ex);
                }
            }
            else
            {
                Assembly myAssembly = Assembly.GetExecutingAssembly();
                XmlSerializer x = new XmlSerializer(typeof(T));
                // Here filePath is used as a manifest resource name of this assembly, not as a
                // disk path.
                using (Stream r = myAssembly.GetManifestResourceStream(filePath))
                {
                    return x.Deserialize(r) as T;
                }
            }
        }
    }
}
