/*
 * Describes one node of a module tree: an id, names, a parent id that points at another module, an
 * attribute number and an optional list of operations. Clone copies a node, and the Json.NET
 * helpers move it to and from JSON text, including the nested operations.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Evmenia.DranoNo.DataProviders.Entities
{
	/// <summary>
	/// 系统模块结构表(ERP_Module)数据访问类:Module
	/// </summary>
    public class Module
    {
        private int moduleId = 0;
        private string systemName = string.Empty;
        private string moduleName = string.Empty;
        private string moduleFullName = string.Empty;
        private int parentId = 0;
        private int attribute = 0;

        /// <summary>
        /// 模块ID（系统编码*1000000）
        /// </summary>
        public int ModuleId
        {
            get { return moduleId; }
            set { moduleId = value; }
        }

        /// <summary>
        /// 系统编号
        /// </summary>
        public string SystemName
        {
            get { return systemName; }
            set { systemName = value; }
        }

        /// <summary>
        /// 模块名称
        /// </summary>
        public string ModuleName
        {
            get { return moduleName; }
            set { moduleName = value; }
        }

        /// <summary>
        /// 模块全名
        /// </summary>
        public string ModuleFullName
        {
            get { return moduleFullName; }
            set { moduleFullName = value; }
        }

        /// <summary>
        /// 父结点
        /// </summary>
        public int ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }

        /// <summary>
        /// 权限属性
        /// </summary>
        public int Attribute
        {
            get { return attribute; }
            set { attribute = value; }
        }

        /// <summary>
        /// The operations list starts as null and is never created here, so code reading Operations
        /// must handle null. It serializes as JSON null until a list is assigned.
        /// </summary>
        List<Operation> operations;
        public List<Operation> Operations
        {
            get { return operations; }
            set { operations = value; }

        }

        #region  深复制
        public Module Clone()
        {
            // The copy is shallow: the clone and the original share the same Operations list, so
            // an item added to one shows in the other. The number and string fields are
            // independent.
            return (this.MemberwiseClone() as Module);
        }
        #endregion

        #region  JSON方法
        public string ToJSONString()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static Module ParseJSON(string json)
        {
            return JsonConvert.DeserializeObject(json, typeof(Module)) as Module;
        }

        public static List<Module> ParseJSONArray(string json)
        {
            return JsonConvert.DeserializeObject(json, typeof(List<Module>)) as List<Module>;
        }
        #endregion
    }
}
