/*
 * Wraps one configuration subkey and reads its values on demand as strings, with "" for a value
 * that is absent. initRegEntity must be called first: it stores the key and parses the "aos2"
 * value into the aosInfo table, and every getter reads through that stored key. construct chooses
 * the subclass from a version string.
 */
using Microsoft.Win32;
using System;

namespace Dynamics_AX_Logon
{
    class RegEntity_Base
    {
        private RegistryKey RegEntityItem;
        private string[,] _aosInfo;
        private bool _isCurrent;
        /// <summary>
        /// This property is not virtual. The subclasses' properties of the same name hide it, so a
        /// read through a RegEntity_Base reference returns this value.
        /// </summary>
        public string strVersion
        {
            get { return ""; }
        }
        public string RegEntityName
        {
            get
            {
                // For a key named ...\Configuration\Test, the index points just past the last
                // backslash, so the name is "Test". If there is no backslash, -1 + 1 = 0 and the
                // whole name is returned.
                int LastIndex = RegEntityItem.Name.LastIndexOf(@"\") + 1;
                return RegEntityItem.Name.Substring(LastIndex, RegEntityItem.Name.Length - LastIndex);
            }
            set
            {
            }

        }
        public string aol
        {
            get
            {
                return ReadRegEntity("aol");
            }
            set
            {
            }
        }
        public string[,] aosInfo
        {
            get { return _aosInfo; }
            set { _aosInfo = value; }
        }
        /// <summary>
        /// Splits on ';' into one row per entry, then splits each entry on '@' or ':'. For example,
        /// "a@b:c;d" gives the rows {a,b,c} and {d,"",""}. An entry with more than three parts
        /// leaves its row null. An empty value still gives one row of "".
        /// </summary>
        private void intaosInfos()
        {
            string _aosInfo = ReadRegEntity("aos2");
            string[] _aosInfos;
            int index;

            _aosInfos = _aosInfo.Split(new char[] { ';' });
            aosInfo = new string[_aosInfos.Length, 3];

            index = 0;
            foreach (string _aosInfos_x in _aosInfos)
            {
                string[] _aosInfo_x_s = _aosInfos_x.Split(new char[] { '@', ':' });
                switch (_aosInfo_x_s.Length)
                {
                    case 1:
                        aosInfo[index, 0] = _aosInfo_x_s[0];
                        aosInfo[index, 1] = "";
                        aosInfo[index, 2] = "";
                        break;
                    case 2:
                        aosInfo[index, 0] = _aosInfo_x_s[0];
                        aosInfo[index, 1] = _aosInfo_x_s[1];
                        aosInfo[index, 2] = "";
                        break;
                    case 3:
                        aosInfo[index, 0] = _aosInfo_x_s[0];
                        aosInfo[index, 1] = _aosInfo_x_s[1];
                        aosInfo[index, 2] = _aosInfo_x_s[2];
                        break;
                }
                index++;
            }
        }
        public string bindir
        {
            get { return ReadRegEntity("bindir"); }
            set
            {
            }
        }
        public string startupmsg
        {
            get { return ReadRegEntity("startupmsg"); }
            set
            {
            }
        }
        public bool isCurrent
        {
            get { return _isCurrent; }
            set { _isCurrent = value; }
        }
        public string ReadRegEntity(string _RegEntityName)
        {
            return RegEntityItem.GetValue(_RegEntityName) != null ? RegEntityItem.GetValue(_RegEntityName).ToString() : "";
        }
        public bool WriteEntity(string _RegEntityName, string _RegEntityValue)
        {
            return true;
        }
        public void initRegEntity(RegistryKey _RegEntityItem)
        {
            RegEntityItem = _RegEntityItem;
            intaosInfos();
        }

        /// <summary>
        /// Any version other than 4.0, 5.0 or 6.0 throws an exception that names the rejected
        /// version.
        /// </summary>
        public static RegEntity_Base construct(string _Version)
        {
            switch (_Version)
            {
                case "4.0": return new RegEntity_V4();
                case "5.0": return new RegEntity_V5();
                case "6.0": return new RegEntity_V6();
                default: throw new Exception("不被支持的程序版本：" + _Version + "！");
            }
        }
    }
}
