/*
 * Adds the windowsauth and wsdlport values for version "6.0" to the base configuration. construct
 * in Configuration_Base creates this type, and its override reads the shared values before its
 * own.
 */
using Microsoft.Win32;

namespace Dynamics_AX_Logon
{
    class Configuration_V6 : Configuration_Base
    {
        #region 实体属性
        private string _windowsauth;
        public string windowsauth
        {
            get
            {
                return this._windowsauth;
            }
            set
            {
                this._windowsauth = value;
            }
        }

        private string _wsdlport;
        public string wsdlport
        {
            get
            {
                return this._wsdlport;
            }
            set
            {
                this._wsdlport = value;
            }
        }

        protected override void initConfiguration(RegistryKey _RegistryKey)
        {
            // Calling the base first fills every shared property and aosInfo; the two reads below
            // follow the same rule of storing an empty string when a value is absent.
            base.initConfiguration(_RegistryKey);
            windowsauth = (_RegistryKey.GetValue("windowsauth") != null ? _RegistryKey.GetValue("windowsauth").ToString() : "");
            wsdlport = (_RegistryKey.GetValue("wsdlport") != null ? _RegistryKey.GetValue("wsdlport").ToString() : "");
        }
        #endregion

    }
}
