/*
 * Holds the client configuration values of one registry key for version 4.0, on top of whatever
 * Configuration_Base reads. initConfiguration lets the base class load its values first and then
 * copies each named registry value into a private string field. The public properties only pass
 * those fields through, so assigning a property changes the in-memory value and nothing in this
 * class writes it back to the registry.
 */
using Microsoft.Win32;

namespace Dynamics_AX_Logon
{
    class Configuration_V4 : Configuration_Base
    {
        /// <summary>
        /// After initConfiguration runs, each field holds either the registry value as text or an
        /// empty string.
        /// </summary>
        private string _doclanguage;
        private string _ociconnectservice;
        private string _ocidbid;
        private string _ocihost;
        private string _ociservice;
        private string _ocitcpipport;
        private string _traceallowclient;
        private string _tracebuffersize;
        private string _traceeventsenabled;
        private string _tracemaxfilesize;
        private string _tracexppmethodcalldepth;

        /// <summary>
        /// The values stay as text, and nothing in this class parses them or checks their range.
        /// </summary>
        public string doclanguage
        {
            get { return _doclanguage; }
            set { _doclanguage = value; }
        }
        public string ociconnectservice
        {
            get { return _ociconnectservice; }
            set { _ociconnectservice = value; }
        }
        public string ocidbid
        {
            get { return _ocidbid; }
            set { _ocidbid = value; }
        }
        public string ocihost
        {
            get { return _ocihost; }
            set { _ocihost = value; }
        }
        public string ociservice
        {
            get { return _ociservice; }
            set { _ociservice = value; }
        }
        public string ocitcpipport
        {
            get { return _ocitcpipport; }
            set { _ocitcpipport = value; }
        }
        public string traceallowclient
        {
            get { return _traceallowclient; }
            set { _traceallowclient = value; }
        }
        public string tracebuffersize
        {
            get { return _tracebuffersize; }
            set { _tracebuffersize = value; }
        }
        public string traceeventsenabled
        {
            get { return _traceeventsenabled; }
            set { _traceeventsenabled = value; }
        }
        public string tracemaxfilesize
        {
            get { return _tracemaxfilesize; }
            set { _tracemaxfilesize = value; }
        }
        public string tracexppmethodcalldepth
        {
            get { return _tracexppmethodcalldepth; }
            set { _tracexppmethodcalldepth = value; }
        }
        /// <summary>
        /// The base call runs first so the shared values are loaded before the version-specific
        /// ones. Each value is read twice, once for the null test and once for ToString. A value
        /// that is missing from the key becomes "", so callers cannot tell a missing value from an
        /// empty one. A DWORD value comes back from GetValue as an int, so a stored 5 becomes the
        /// text "5".
        /// </summary>
        protected override void initConfiguration(RegistryKey _RegistryKey)
        {
            base.initConfiguration(_RegistryKey);
            this._doclanguage           = _RegistryKey.GetValue("doclanguage")          != null ? _RegistryKey.GetValue("doclanguage").ToString()       : "";
            this._ociconnectservice     = _RegistryKey.GetValue("ociconnectservice")    != null ? _RegistryKey.GetValue("ociconnectservice").ToString() : "";
            this._ocidbid               = _RegistryKey.GetValue("ocidbid")              != null ? _RegistryKey.GetValue("ocidbid").ToString()           : "";
            this._ocihost               = _RegistryKey.GetValue("ocihost")              != null ? _RegistryKey.GetValue("ocihost").ToString()           : "";
            this._ociservice            = _RegistryKey.GetValue("ociservice")           != null ? _RegistryKey.GetValue("ociservice").ToString()        : "";
            this._ocitcpipport          = _RegistryKey.GetValue("ocitcpipport")         != null ? _RegistryKey.GetValue("ocitcpipport").ToString()      : "";
            this._traceallowclient      = _RegistryKey.GetValue("traceallowclient")     != null ? _RegistryKey.GetValue("traceallowclient").ToString()  : "";
            this._tracebuffersize       = _RegistryKey.GetValue("tracebuffersize")      != null ? _RegistryKey.GetValue("tracebuffersize").ToString()   : "";
            this._traceeventsenabled    = _RegistryKey.GetValue("traceeventsenabled")   != null ? _RegistryKey.GetValue("traceeventsenabled").ToString(): "";
            this._tracemaxfilesize      = _RegistryKey.GetValue("tracemaxfilesize")     != null ? _RegistryKey.GetValue("tracemaxfilesize").ToString()  : "";
            // The last name is longer than the rest, which is why this line breaks the column
            // alignment.
            this._tracexppmethodcalldepth = _RegistryKey.GetValue("tracexppmethodcalldepth") != null ? _RegistryKey.GetValue("tracexppmethodcalldepth").ToString() : "";
        }
    }
}
