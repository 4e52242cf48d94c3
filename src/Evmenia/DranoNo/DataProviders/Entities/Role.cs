/*
 * Holds one role record as plain get/set properties over private fields, plus Clone for a shallow
 * copy. It has no name-keyed indexer or JSON helpers of its own, so callers fill it by setting
 * properties directly.
 */
using Newtonsoft.Json;


namespace Evmenia.DranoNo.DataProviders.Entities
{
    /// <summary>
    /// Role 的摘要说明
    /// </summary>
    public class Role
    {
        /// <summary>
        /// String fields start as empty strings rather than null, so a new Role can be read or
        /// concatenated without null checks; a field becomes null only if a caller assigns null.
        /// </summary>
        private string roleId = string.Empty;
        private string organId = string.Empty;
        private string groupId = string.Empty;
        private string parentId = string.Empty;
        private string roleName = string.Empty;
        private string roleIcon = string.Empty;
        private string description = string.Empty;
        /// <summary>
        /// Grade starts at 1 and IsDelete at "0", so a freshly built Role carries those values
        /// until a caller overwrites them.
        /// </summary>
        private int grade = 1;
        private string defaultRole = string.Empty;
        private string isDelete = "0";

        public Role()
        {
        }

        public string RoleId
        {
            set { this.roleId = value; }
            get { return this.roleId; }
        }
        public string GroupId
        {
            set { this.groupId = value; }
            get { return this.groupId; }
        }
        public string RoleName
        {
            set { this.roleName = value; }
            get { return this.roleName; }
        }
        public string RoleIcon
        {
            set { this.roleIcon = value; }
            get { return this.roleIcon; }
        }
        public string Description
        {
            set { this.description = value; }
            get { return this.description; }
        }
        public int Grade
        {
            set { this.grade = value; }
            get { return this.grade; }
        }
        public string DefaultRole
        {
            set { this.defaultRole = value; }
            get { return this.defaultRole; }
        }
        public string IsDelete
        {
            set { this.isDelete = value; }
            get { return this.isDelete; }
        }
        public string OrganId
        {
            set { this.organId = value; }
            get { return this.organId; }
        }
        public string ParentId
        {
            set { this.parentId = value; }
            get { return this.parentId; }
        }

        /// <summary>
        /// 克隆本对象
        /// </summary>
        /// <returns>克隆后的对象</returns>
        public Role Clone()
        {
            // The copy is shallow, but every field is a string or an int, so the copy's properties
            // can be reassigned without touching the original.
            return this.MemberwiseClone() as Role;
        }
    }
}
