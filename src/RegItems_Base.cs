/*
 * Gives access to registry settings under a key that starts as the HKEY_CURRENT_USER root,
 * exposing an array of RegEntity_Base objects and the "Current" value that names the selected
 * entry. construct returns RegItems_V4, RegItems_V5 or RegItems_V6 for the same version strings
 * the configuration types accept. currentRegEntity reads "Current" afresh on each access,
 * returning an empty string when it is absent, and set_Default writes it.
 */
using System;
using Microsoft.Win32;

namespace Dynamics_AX_Logon
{
    internal class RegItems_Base
    {
        #region 共用属性
        protected RegistryKey RegEntityItem;
        private RegEntity_Base[] _RegEntitys;
        public RegEntity_Base[] RegEntitys
        {
            get
            {
                return this._RegEntitys;
            }
            set
            {
                this._RegEntitys = value;
            }
        }
        public string currentRegEntity
        {
            get
            {
                return (RegEntityItem.GetValue("Current") != null ? RegEntityItem.GetValue("Current").ToString() : "");
            }
        }

        #endregion

        #region 父类构造器和方法集合
        public RegItems_Base()
        {
            RegEntityItem = Registry.CurrentUser;
        }
        public virtual void initRegItems()
        {
        }
        public void set_Default(string _ConfigId)
        {
            // Stores the id as REG_SZ under whatever key RegEntityItem holds at that moment, and
            // that key must be open for writing.
            RegEntityItem.SetValue("Current", _ConfigId, RegistryValueKind.String);
        }
        #endregion



        public static RegItems_Base construct(string _Version)
        {
            switch (_Version)
            {
                case "4.0":
                    return new RegItems_V4();
                case "5.0":
                    return new RegItems_V5();
                case "6.0":
                    return new RegItems_V6();
                default:
                    throw new Exception("不被支持的程序版本：" + _Version + "！");
            }
        }
    }
}
