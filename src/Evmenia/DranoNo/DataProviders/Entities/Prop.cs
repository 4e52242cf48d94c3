using System;
using System.Xml;
using System.Collections.Generic;
using System.Security;
using System.Text;

namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// 自定义或beizhu属性
    /// </summary>
    public class Prop
    {
        private string id = string.Empty;  //Id
        private string name = string.Empty;
        private string value = string.Empty;
        private object tag = null;
        /// <summary>
        /// Id
        /// </summary>
        public string Id { get { return id; } set { id = value; } }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get { return name; } set { name = value; } }
        /// <summary>
        /// 值
        /// </summary>
        public string Value { get { return value; } set { this.value = value; } }
        /// <summary>
        /// 获取或设置包含有关控件的数据
        /// </summary>
        public object Tag { get { return tag; } set { tag = value; } }

        public Prop() { }
        public Prop(string id, string name, string value)
        {
            this.Id = id;
            this.Name = name;
            this.Value = value;
        }
        /// <summary>
        /// 转换成Xml 格式
        /// </summary>
        /// <param name="props">自定义属性</param>
        /// <returns></returns>
        public static string ToXml(List<Prop> props)
        {
            //属性值为空 返回null
            if (props == null || props.Count <= 0) return null;

            // The root element is named SaleProps, but ParseXml searches for Prop elements at any
            // depth and never checks the root name.
            StringBuilder sb = new StringBuilder("<SaleProps>");

            foreach (Prop prop in props)
            {
                // Only Name and Value are written. Id is not written, so after a round trip
                // through ParseXml the Id is empty. Quotes, ampersands and angle brackets are
                // escaped, and ParseXml reads them back as written.
                sb.AppendFormat("<Prop Name=\"{0}\" Value=\"{1}\" />", SecurityElement.Escape(prop.name), SecurityElement.Escape(prop.value));
            }

            sb.Append("</SaleProps>");

            return sb.ToString();
        }
        /// <summary>
        /// 解析XML类型
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static List<Prop> ParseXml(string xml)
        {
            List<Prop> props = new List<Prop>();

            // Null or empty input returns an empty list, never null.
            if (xml == null || xml.Length <= 0) return props;

            // Malformed XML makes LoadXml throw before any Prop is added. The exception is written
            // to the console and thrown on to the caller.
            try
            {
                XmlDocument document = new XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities that the text
                // refers to.
                document.XmlResolver = null;
                document.LoadXml(xml);

                // The "//Prop" path matches Prop elements anywhere in the document, whatever the
                // root element is called.
                XmlNodeList propNodeList = document.SelectNodes("//Prop");

                if (propNodeList != null)
                {
                    Prop prop;

                    foreach (XmlNode propNode in propNodeList)
                    {
                        // Any attribute that is absent keeps its default of an empty string.
                        prop = new Prop();

                        if (propNode.Attributes["Id"] != null)
                        {
                            prop.id = propNode.Attributes["Id"].Value;
                        }

                        if (propNode.Attributes["Name"] != null)
                        {
                            prop.Name = propNode.Attributes["Name"].Value;
                        }

                        if (propNode.Attributes["Value"] != null)
                        {
                            prop.Value = propNode.Attributes["Value"].Value;
                        }

                        props.Add(prop);
                    }
                }
            }
            catch (Exception ex) { System.Console.WriteLine(ex.ToString()); throw; }

            return props;
        }
        /// <summary>
        /// 查找Prop
        /// </summary>
        /// <param name="props">属性列表</param>
        /// <param name="name">属性Name</param>
        /// <returns></returns>
        public static Prop FindProp(List<Prop> props, string name)
        {
            // A null list throws. The first prop whose Name matches exactly, with case counting,
            // is returned. With no match the result is null.
            foreach (Prop prop in props)
            {
                if (prop.Name.Equals(name))
                {
                    return prop;
                }
            }

            return null;
        }

        /// <summary>
        /// Props are compared in order, so the same props in a different order count as different.
        /// Two null or empty strings both parse to empty lists and compare equal.
        /// </summary>
        public static bool Equals(string xmlA, string xmlB)
        {
            List<Prop> propsA = ParseXml(xmlA);
            List<Prop> propsB = ParseXml(xmlB);

            if (propsA == null && propsB == null) return true;

            if (propsA != null && propsB != null && propsA.Count == propsB.Count)
            {
                for (int i = 0; i < propsA.Count; ++i)
                {
                    // Only Name and Value are compared; Id is ignored.
                    if (!propsA[i].Name.Equals(propsB[i].Name)
                        || !propsA[i].Value.Equals(propsB[i].Value))
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;
        }
    }
}
