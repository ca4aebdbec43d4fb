/*
 * Holds one client configuration read from a Windows registry key, with each registry value kept
 * as a string property, and builds the subclass that matches a version string. construct maps
 * "4.0", "5.0" or "6.0" to Configuration_V4, Configuration_V5 or Configuration_V6 and then calls
 * the virtual initConfiguration. A subclass such as Configuration_V6 overrides that method to read
 * extra values after calling the base version. initConfiguration copies each named value into its
 * property, storing an empty string when the value is absent, and then parses aos2 into the
 * aosInfo table, which every later read of aosInfo rebuilds from the current aos2.
 */
using System;
using Microsoft.Win32;

namespace Dynamics_AX_Logon
{
    /// <summary>
    /// Every setting is kept as the text that the registry value's ToString gives, with no type
    /// conversion or validation, so callers parse numbers and flags themselves. After
    /// initConfiguration has run, each string property of this class holds text (empty for an
    /// absent value), and the array behind aosInfo has been built from aos2.
    /// </summary>
    class Configuration_Base
    {
        #region 实体属性
        /// <summary>
        /// Holds RegistryKey.Name, the full path of the key including its root such as
        /// HKEY_CURRENT_USER. Every other property holds a value read from inside the key instead.
        /// </summary>
        private string _configName;
        public string configName
        {
            get
            {
                return this._configName;
            }
            set
            {
                this._configName = value;
            }
        }

        /// <summary>
        /// Rows follow the ';'-separated entries of aos2 in order, and the three columns hold the
        /// parts of an entry split at '@' or ':'. For example "srv@inst:1234" fills a row with
        /// "srv", "inst" and "1234", while "srv:1234" fills "srv", "1234" and an empty string.
        /// </summary>
        private string[,] _aosInfo;
        /// <summary>
        /// Every read parses aos2 again and returns a newly built array. Edits made to an earlier
        /// result are not seen by the next read, but a change to aos2 is. Reading it needs aos2 to
        /// be non-null, which initConfiguration ensures by storing an empty string for a missing
        /// value.
        /// </summary>
        public string[,] aosInfo
        {
            get
            {
                // Parsing runs before the field is returned, so the result always matches the
                // value aos2 has at the moment of the read.
                intaosInfos();
                return this._aosInfo;
            }
            set
            {
            }
        }
        /// <summary>
        /// Rebuilds _aosInfo from aos2 in two levels of splitting: ';' separates entries, which
        /// become rows, and '@' or ':' separate the parts inside an entry, which fill columns 0 to
        /// 2 from the left. Both characters split in the same way, so a column holds the nth part
        /// whatever separator came before it, and "a:b" and "a@b" give the same row.
        /// </summary>
        private void intaosInfos()
        {
            // An empty aos2 still yields one entry, the empty string, so the table then has one
            // row of three empty strings. A trailing ';' likewise adds an empty row at the end.
            string[] _aosInfos = aos2.Split(';');
            // The previous table is replaced on every call and sized exactly to the entry count;
            // for "a@x:1;b:2" that is two rows of three cells.
            _aosInfo = new string[_aosInfos.Length, 3];
            int _index = 0;
            // Entries are visited in the order they appear in aos2, and _index tracks the position
            // of each one.
            foreach (string _aosInfos_x in _aosInfos)
            {
                // Empty parts are kept, so "a::1" splits into "a", "" and "1" and still falls into
                // the three-part case.
                string[] _aosInfo_x_s = _aosInfos_x.Split('@',':');
                // The part count decides how many columns are copied, and the rest are set to
                // empty strings. An entry with four or more parts, such as "a@b:c:d", matches no
                // case, and its row keeps null in every column.
                switch (_aosInfo_x_s.Length)
                {
                    case 1:
                        _aosInfo[_index, 0] = _aosInfo_x_s[0];
                        // Unfilled columns get empty strings rather than null, so callers can read
                        // any column of a matched row without a null test.
                        _aosInfo[_index, 1] = "";
                        _aosInfo[_index, 2] = "";
                        break;
                    case 2:
                        _aosInfo[_index, 0] = _aosInfo_x_s[0];
                        _aosInfo[_index, 1] = _aosInfo_x_s[1];
                        _aosInfo[_index, 2] = "";
                        break;
                    case 3:
                        _aosInfo[_index, 0] = _aosInfo_x_s[0];
                        _aosInfo[_index, 1] = _aosInfo_x_s[1];
                        _aosInfo[_index, 2] = _aosInfo_x_s[2];
                        break;

                }
                // The index advances for every entry, matched or not, so row n always corresponds
                // to the nth entry of aos2.
                _index = _index + 1;
            }
        }

        /// <summary>
        /// Filled from the registry value named "_clientadname", underscore included, because each
        /// name read in initConfiguration is the same as its property name.
        /// </summary>
        private string __clientadname;
        public string _clientadname
        {
            get
            {
                return this.__clientadname;
            }
            set
            {
                this.__clientadname = value;
            }
        }

        private string __clientmode;
        public string _clientmode
        {
            get
            {
                return this.__clientmode;
            }
            set
            {
                this.__clientmode = value;
            }
        }

        private string _allowunauth;
        public string allowunauth
        {
            get
            {
                return this._allowunauth;
            }
            set
            {
                this._allowunauth = value;
            }
        }

        private string _aol;
        public string aol
        {
            get
            {
                return this._aol;
            }
            set
            {
                this._aol = value;
            }
        }

        private string _aolcode;
        public string aolcode
        {
            get
            {
                return this._aolcode;
            }
            set
            {
                this._aolcode = value;
            }
        }

        /// <summary>
        /// Stored as read and never parsed here; the aosInfo table is built only from aos2.
        /// </summary>
        private string _aos;
        public string aos
        {
            get
            {
                return this._aos;
            }
            set
            {
                this._aos = value;
            }
        }

        /// <summary>
        /// This is the source text for aosInfo. A new value assigned here takes effect at the next
        /// aosInfo read, while the table built during initConfiguration reflects the value read
        /// from the registry.
        /// </summary>
        private string _aos2;
        public string aos2
        {
            get
            {
                return this._aos2;
            }
            set
            {
                this._aos2 = value;
            }
        }

        private string _aosencryption;
        public string aosencryption
        {
            get
            {
                return this._aosencryption;
            }
            set
            {
                this._aosencryption = value;
            }
        }

        private string _applexclusive;
        public string applexclusive
        {
            get
            {
                return this._applexclusive;
            }
            set
            {
                this._applexclusive = value;
            }
        }

        private string _application;
        public string application
        {
            get
            {
                return this._application;
            }
            set
            {
                this._application = value;
            }
        }

        private string _applshare;
        public string applshare
        {
            get
            {
                return this._applshare;
            }
            set
            {
                this._applshare = value;
            }
        }

        private string _bindir;
        public string bindir
        {
            get
            {
                return this._bindir;
            }
            set
            {
                this._bindir = value;
            }
        }

        private string _broadcast;
        public string broadcast
        {
            get
            {
                return this._broadcast;
            }
            set
            {
                this._broadcast = value;
            }
        }

        private string _cachesynctime;
        public string cachesynctime
        {
            get
            {
                return this._cachesynctime;
            }
            set
            {
                this._cachesynctime = value;
            }
        }

        private string _caslevel;
        public string caslevel
        {
            get
            {
                return this._caslevel;
            }
            set
            {
                this._caslevel = value;
            }
        }

        private string _client;
        public string client
        {
            get
            {
                return this._client;
            }
            set
            {
                this._client = value;
            }
        }

        private string _company;
        public string company
        {
            get
            {
                return this._company;
            }
            set
            {
                this._company = value;
            }
        }

        /// <summary>
        /// Held as the registry text, with no decoding or transformation in this class.
        /// </summary>
        private string _compwd;
        public string compwd
        {
            get
            {
                return this._compwd;
            }
            set
            {
                this._compwd = value;
            }
        }

        private string _connectionidletimeout;
        public string connectionidletimeout
        {
            get
            {
                return this._connectionidletimeout;
            }
            set
            {
                this._connectionidletimeout = value;
            }
        }

        private string _createdsn;
        public string createdsn
        {
            get
            {
                return this._createdsn;
            }
            set
            {
                this._createdsn = value;
            }
        }

        private string _database;
        public string database
        {
            get
            {
                return this._database;
            }
            set
            {
                this._database = value;
            }
        }

        private string _datadir;
        public string datadir
        {
            get
            {
                return this._datadir;
            }
            set
            {
                this._datadir = value;
            }
        }

        private string _dbcli;
        public string dbcli
        {
            get
            {
                return this._dbcli;
            }
            set
            {
                this._dbcli = value;
            }
        }

        private string _dbserver;
        public string dbserver
        {
            get
            {
                return this._dbserver;
            }
            set
            {
                this._dbserver = value;
            }
        }

        private string _dbunicodeenabled;
        public string dbunicodeenabled
        {
            get
            {
                return this._dbunicodeenabled;
            }
            set
            {
                this._dbunicodeenabled = value;
            }
        }

        private string _directory;
        public string directory
        {
            get
            {
                return this._directory;
            }
            set
            {
                this._directory = value;
            }
        }

        private string _dsn;
        public string dsn
        {
            get
            {
                return this._dsn;
            }
            set
            {
                this._dsn = value;
            }
        }

        private string _exposeserverprinters;
        public string exposeserverprinters
        {
            get
            {
                return this._exposeserverprinters;
            }
            set
            {
                this._exposeserverprinters = value;
            }
        }

        private string _extracmdline;
        public string extracmdline
        {
            get
            {
                return this._extracmdline;
            }
            set
            {
                this._extracmdline = value;
            }
        }

        private string _fetchahead;
        public string fetchahead
        {
            get
            {
                return this._fetchahead;
            }
            set
            {
                this._fetchahead = value;
            }
        }

        /// <summary>
        /// This flag, like the other has- properties, stays a string, so callers compare text
        /// rather than reading a bool.
        /// </summary>
        private string _hascompwd;
        public string hascompwd
        {
            get
            {
                return this._hascompwd;
            }
            set
            {
                this._hascompwd = value;
            }
        }

        private string _hasocipwd;
        public string hasocipwd
        {
            get
            {
                return this._hasocipwd;
            }
            set
            {
                this._hasocipwd = value;
            }
        }

        private string _hasserveridletimeout;
        public string hasserveridletimeout
        {
            get
            {
                return this._hasserveridletimeout;
            }
            set
            {
                this._hasserveridletimeout = value;
            }
        }

        private string _hassqlpwd;
        public string hassqlpwd
        {
            get
            {
                return this._hassqlpwd;
            }
            set
            {
                this._hassqlpwd = value;
            }
        }

        private string _haswarnings;
        public string haswarnings
        {
            get
            {
                return this._haswarnings;
            }
            set
            {
                this._haswarnings = value;
            }
        }

        private string _hint;
        public string hint
        {
            get
            {
                return this._hint;
            }
            set
            {
                this._hint = value;
            }
        }

        private string _ignoredatasourceindex;
        public string ignoredatasourceindex
        {
            get
            {
                return this._ignoredatasourceindex;
            }
            set
            {
                this._ignoredatasourceindex = value;
            }
        }

        private string _installationlanguage;
        public string installationlanguage
        {
            get
            {
                return this._installationlanguage;
            }
            set
            {
                this._installationlanguage = value;
            }
        }

        private string _internet;
        public string internet
        {
            get
            {
                return this._internet;
            }
            set
            {
                this._internet = value;
            }
        }

        private string _language;
        public string language
        {
            get
            {
                return this._language;
            }
            set
            {
                this._language = value;
            }
        }

        private string _localappldoc;
        public string localappldoc
        {
            get
            {
                return this._localappldoc;
            }
            set
            {
                this._localappldoc = value;
            }
        }

        private string _localsysdoc;
        public string localsysdoc
        {
            get
            {
                return this._localsysdoc;
            }
            set
            {
                this._localsysdoc = value;
            }
        }

        private string _log;
        public string log
        {
            get
            {
                return this._log;
            }
            set
            {
                this._log = value;
            }
        }

        private string _logdir;
        public string logdir
        {
            get
            {
                return this._logdir;
            }
            set
            {
                this._logdir = value;
            }
        }

        private string _native;
        public string native
        {
            get
            {
                return this._native;
            }
            set
            {
                this._native = value;
            }
        }

        /// <summary>
        /// Stored as text without range checks. A caller converting it to a number must handle
        /// non-numeric input and the empty string that appears whenever the value is absent.
        /// </summary>
        private string _newconnectionretrycount;
        public string newconnectionretrycount
        {
            get
            {
                return this._newconnectionretrycount;
            }
            set
            {
                this._newconnectionretrycount = value;
            }
        }

        private string _newconnectionretrydelayms;
        public string newconnectionretrydelayms
        {
            get
            {
                return this._newconnectionretrydelayms;
            }
            set
            {
                this._newconnectionretrydelayms = value;
            }
        }

        private string _opencursors;
        public string opencursors
        {
            get
            {
                return this._opencursors;
            }
            set
            {
                this._opencursors = value;
            }
        }

        /// <summary>
        /// Kept as text. A REG_DWORD value comes back from GetValue as an Int32 and reaches this
        /// property as its decimal digits, so 1234 becomes "1234".
        /// </summary>
        private string _port;
        public string port
        {
            get
            {
                return this._port;
            }
            set
            {
                this._port = value;
            }
        }

        private string _preloadthresholdmsec;
        public string preloadthresholdmsec
        {
            get
            {
                return this._preloadthresholdmsec;
            }
            set
            {
                this._preloadthresholdmsec = value;
            }
        }

        private string _preloadthresholdrecords;
        public string preloadthresholdrecords
        {
            get
            {
                return this._preloadthresholdrecords;
            }
            set
            {
                this._preloadthresholdrecords = value;
            }
        }

        private string _querytimelimit;
        public string querytimelimit
        {
            get
            {
                return this._querytimelimit;
            }
            set
            {
                this._querytimelimit = value;
            }
        }

        private string _retry;
        public string retry
        {
            get
            {
                return this._retry;
            }
            set
            {
                this._retry = value;
            }
        }

        private string _serveridletimeout;
        public string serveridletimeout
        {
            get
            {
                return this._serveridletimeout;
            }
            set
            {
                this._serveridletimeout = value;
            }
        }

        private string _servermask;
        public string servermask
        {
            get
            {
                return this._servermask;
            }
            set
            {
                this._servermask = value;
            }
        }

        private string _sql;
        public string sql
        {
            get
            {
                return this._sql;
            }
            set
            {
                this._sql = value;
            }
        }

        private string _sqlbuffer;
        public string sqlbuffer
        {
            get
            {
                return this._sqlbuffer;
            }
            set
            {
                this._sqlbuffer = value;
            }
        }

        private string _sqlcomplexliterals;
        public string sqlcomplexliterals
        {
            get
            {
                return this._sqlcomplexliterals;
            }
            set
            {
                this._sqlcomplexliterals = value;
            }
        }

        private string _sqlformliterals;
        public string sqlformliterals
        {
            get
            {
                return this._sqlformliterals;
            }
            set
            {
                this._sqlformliterals = value;
            }
        }

        private string _sqloraclefirstrowsfix;
        public string sqloraclefirstrowsfix
        {
            get
            {
                return this._sqloraclefirstrowsfix;
            }
            set
            {
                this._sqloraclefirstrowsfix = value;
            }
        }

        private string _sqlpwd;
        public string sqlpwd
        {
            get
            {
                return this._sqlpwd;
            }
            set
            {
                this._sqlpwd = value;
            }
        }

        private string _sqltrace;
        public string sqltrace
        {
            get
            {
                return this._sqltrace;
            }
            set
            {
                this._sqltrace = value;
            }
        }

        private string _sqluser;
        public string sqluser
        {
            get
            {
                return this._sqluser;
            }
            set
            {
                this._sqluser = value;
            }
        }

        private string _startupcmd;
        public string startupcmd
        {
            get
            {
                return this._startupcmd;
            }
            set
            {
                this._startupcmd = value;
            }
        }

        private string _startupmsg;
        public string startupmsg
        {
            get
            {
                return this._startupmsg;
            }
            set
            {
                this._startupmsg = value;
            }
        }

        private string _user;
        public string user
        {
            get
            {
                return this._user;
            }
            set
            {
                this._user = value;
            }
        }

        private string _warnings;
        public string warnings
        {
            get
            {
                return this._warnings;
            }
            set
            {
                this._warnings = value;
            }
        }

        private string _xppdebug;
        public string xppdebug
        {
            get
            {
                return this._xppdebug;
            }
            set
            {
                this._xppdebug = value;
            }
        }

        /// <summary>
        /// Fills every property from the values of the given key. Each value is read twice, once
        /// for the null test and once for its text, and an empty string is stored when the value is
        /// absent, so no property is left null for later string work. The key must be non-null and
        /// open for reading, and value names are matched without regard to case. The method is
        /// protected and virtual because construct calls it on the new subclass instance, and an
        /// override such as Configuration_V6's calls this base version first.
        /// </summary>
        protected virtual void initConfiguration(RegistryKey _RegistryKey)
        {
            // Taken from the key itself rather than from one of its values; RegistryKey.Name gives
            // the whole path, not just the last segment.
            configName = _RegistryKey.Name;
            // Each assignment below follows the same rule: a missing value yields an empty string
            // and a present one yields its ToString text.
            _clientadname = (_RegistryKey.GetValue("_clientadname") != null ? _RegistryKey.GetValue("_clientadname").ToString() : "");
            _clientmode = (_RegistryKey.GetValue("_clientmode") != null ? _RegistryKey.GetValue("_clientmode").ToString() : "");
            allowunauth = (_RegistryKey.GetValue("allowunauth") != null ? _RegistryKey.GetValue("allowunauth").ToString() : "");
            aol = (_RegistryKey.GetValue("aol") != null ? _RegistryKey.GetValue("aol").ToString() : "");
            aolcode = (_RegistryKey.GetValue("aolcode") != null ? _RegistryKey.GetValue("aolcode").ToString() : "");
            aos = (_RegistryKey.GetValue("aos") != null ? _RegistryKey.GetValue("aos").ToString() : "");
            // aos2 must be assigned before intaosInfos runs on the next line, because that method
            // parses the property's current value. Moving the call above this assignment would
            // parse the old value, or meet null on a first load.
            aos2 = (_RegistryKey.GetValue("aos2") != null ? _RegistryKey.GetValue("aos2").ToString() : "");
            // Builds the table at load time, and the aosInfo getter rebuilds it again on each
            // read.
            intaosInfos();
            aosencryption = (_RegistryKey.GetValue("aosencryption") != null ? _RegistryKey.GetValue("aosencryption").ToString() : "");
            applexclusive = (_RegistryKey.GetValue("applexclusive") != null ? _RegistryKey.GetValue("applexclusive").ToString() : "");
            application = (_RegistryKey.GetValue("application") != null ? _RegistryKey.GetValue("application").ToString() : "");
            applshare = (_RegistryKey.GetValue("applshare") != null ? _RegistryKey.GetValue("applshare").ToString() : "");
            bindir = (_RegistryKey.GetValue("bindir") != null ? _RegistryKey.GetValue("bindir").ToString() : "");
            broadcast = (_RegistryKey.GetValue("broadcast") != null ? _RegistryKey.GetValue("broadcast").ToString() : "");
            cachesynctime = (_RegistryKey.GetValue("cachesynctime") != null ? _RegistryKey.GetValue("cachesynctime").ToString() : "");
            caslevel = (_RegistryKey.GetValue("caslevel") != null ? _RegistryKey.GetValue("caslevel").ToString() : "");
            client = (_RegistryKey.GetValue("client") != null ? _RegistryKey.GetValue("client").ToString() : "");
            company = (_RegistryKey.GetValue("company") != null ? _RegistryKey.GetValue("company").ToString() : "");
            compwd = (_RegistryKey.GetValue("compwd") != null ? _RegistryKey.GetValue("compwd").ToString() : "");
            connectionidletimeout = (_RegistryKey.GetValue("connectionidletimeout") != null ? _RegistryKey.GetValue("connectionidletimeout").ToString() : "");
            createdsn = (_RegistryKey.GetValue("createdsn") != null ? _RegistryKey.GetValue("createdsn").ToString() : "");
            database = (_RegistryKey.GetValue("database") != null ? _RegistryKey.GetValue("database").ToString() : "");
            datadir = (_RegistryKey.GetValue("datadir") != null ? _RegistryKey.GetValue("datadir").ToString() : "");
            dbcli = (_RegistryKey.GetValue("dbcli") != null ? _RegistryKey.GetValue("dbcli").ToString() : "");
            dbserver = (_RegistryKey.GetValue("dbserver") != null ? _RegistryKey.GetValue("dbserver").ToString() : "");
            dbunicodeenabled = (_RegistryKey.GetValue("dbunicodeenabled") != null ? _RegistryKey.GetValue("dbunicodeenabled").ToString() : "");
            directory = (_RegistryKey.GetValue("directory") != null ? _RegistryKey.GetValue("directory").ToString() : "");
            dsn = (_RegistryKey.GetValue("dsn") != null ? _RegistryKey.GetValue("dsn").ToString() : "");
            exposeserverprinters = (_RegistryKey.GetValue("exposeserverprinters") != null ? _RegistryKey.GetValue("exposeserverprinters").ToString() : "");
            extracmdline = (_RegistryKey.GetValue("extracmdline") != null ? _RegistryKey.GetValue("extracmdline").ToString() : "");
            fetchahead = (_RegistryKey.GetValue("fetchahead") != null ? _RegistryKey.GetValue("fetchahead").ToString() : "");
            hascompwd = (_RegistryKey.GetValue("hascompwd") != null ? _RegistryKey.GetValue("hascompwd").ToString() : "");
            hasocipwd = (_RegistryKey.GetValue("hasocipwd") != null ? _RegistryKey.GetValue("hasocipwd").ToString() : "");
            hasserveridletimeout = (_RegistryKey.GetValue("hasserveridletimeout") != null ? _RegistryKey.GetValue("hasserveridletimeout").ToString() : "");
            hassqlpwd = (_RegistryKey.GetValue("hassqlpwd") != null ? _RegistryKey.GetValue("hassqlpwd").ToString() : "");
            haswarnings = (_RegistryKey.GetValue("haswarnings") != null ? _RegistryKey.GetValue("haswarnings").ToString() : "");
            hint = (_RegistryKey.GetValue("hint") != null ? _RegistryKey.GetValue("hint").ToString() : "");
            ignoredatasourceindex = (_RegistryKey.GetValue("ignoredatasourceindex") != null ? _RegistryKey.GetValue("ignoredatasourceindex").ToString() : "");
            installationlanguage = (_RegistryKey.GetValue("installationlanguage") != null ? _RegistryKey.GetValue("installationlanguage").ToString() : "");
            internet = (_RegistryKey.GetValue("internet") != null ? _RegistryKey.GetValue("internet").ToString() : "");
            language = (_RegistryKey.GetValue("language") != null ? _RegistryKey.GetValue("language").ToString() : "");
            localappldoc = (_RegistryKey.GetValue("localappldoc") != null ? _RegistryKey.GetValue("localappldoc").ToString() : "");
            localsysdoc = (_RegistryKey.GetValue("localsysdoc") != null ? _RegistryKey.GetValue("localsysdoc").ToString() : "");
            log = (_RegistryKey.GetValue("log") != null ? _RegistryKey.GetValue("log").ToString() : "");
            logdir = (_RegistryKey.GetValue("logdir") != null ? _RegistryKey.GetValue("logdir").ToString() : "");
            native = (_RegistryKey.GetValue("native") != null ? _RegistryKey.GetValue("native").ToString() : "");
            newconnectionretrycount = (_RegistryKey.GetValue("newconnectionretrycount") != null ? _RegistryKey.GetValue("newconnectionretrycount").ToString() : "");
            newconnectionretrydelayms = (_RegistryKey.GetValue("newconnectionretrydelayms") != null ? _RegistryKey.GetValue("newconnectionretrydelayms").ToString() : "");
            opencursors = (_RegistryKey.GetValue("opencursors") != null ? _RegistryKey.GetValue("opencursors").ToString() : "");
            port = (_RegistryKey.GetValue("port") != null ? _RegistryKey.GetValue("port").ToString() : "");
            preloadthresholdmsec = (_RegistryKey.GetValue("preloadthresholdmsec") != null ? _RegistryKey.GetValue("preloadthresholdmsec").ToString() : "");
            preloadthresholdrecords = (_RegistryKey.GetValue("preloadthresholdrecords") != null ? _RegistryKey.GetValue("preloadthresholdrecords").ToString() : "");
            querytimelimit = (_RegistryKey.GetValue("querytimelimit") != null ? _RegistryKey.GetValue("querytimelimit").ToString() : "");
            retry = (_RegistryKey.GetValue("retry") != null ? _RegistryKey.GetValue("retry").ToString() : "");
            serveridletimeout = (_RegistryKey.GetValue("serveridletimeout") != null ? _RegistryKey.GetValue("serveridletimeout").ToString() : "");
            servermask = (_RegistryKey.GetValue("servermask") != null ? _RegistryKey.GetValue("servermask").ToString() : "");
            sql = (_RegistryKey.GetValue("sql") != null ? _RegistryKey.GetValue("sql").ToString() : "");
            sqlbuffer = (_RegistryKey.GetValue("sqlbuffer") != null ? _RegistryKey.GetValue("sqlbuffer").ToString() : "");
            sqlcomplexliterals = (_RegistryKey.GetValue("sqlcomplexliterals") != null ? _RegistryKey.GetValue("sqlcomplexliterals").ToString() : "");
            sqlformliterals = (_RegistryKey.GetValue("sqlformliterals") != null ? _RegistryKey.GetValue("sqlformliterals").ToString() : "");
            sqloraclefirstrowsfix = (_RegistryKey.GetValue("sqloraclefirstrowsfix") != null ? _RegistryKey.GetValue("sqloraclefirstrowsfix").ToString() : "");
            sqlpwd = (_RegistryKey.GetValue("sqlpwd") != null ? _RegistryKey.GetValue("sqlpwd").ToString() : "");
            sqltrace = (_RegistryKey.GetValue("sqltrace") != null ? _RegistryKey.GetValue("sqltrace").ToString() : "");
            sqluser = (_RegistryKey.GetValue("sqluser") != null ? _RegistryKey.GetValue("sqluser").ToString() : "");
            startupcmd = (_RegistryKey.GetValue("startupcmd") != null ? _RegistryKey.GetValue("startupcmd").ToString() : "");
            startupmsg = (_RegistryKey.GetValue("startupmsg") != null ? _RegistryKey.GetValue("startupmsg").ToString() : "");
            user = (_RegistryKey.GetValue("user") != null ? _RegistryKey.GetValue("user").ToString() : "");
            warnings = (_RegistryKey.GetValue("warnings") != null ? _RegistryKey.GetValue("warnings").ToString() : "");
            xppdebug = (_RegistryKey.GetValue("xppdebug") != null ? _RegistryKey.GetValue("xppdebug").ToString() : "");
        }
        #endregion

        /// <summary>
        /// Maps the version text to a subclass and fills that subclass from the key. Matching is
        /// exact and case-sensitive, so "6" or "6.0 " is rejected. For "5.0", for example, it
        /// returns a Configuration_V5 whose initConfiguration has already read _RegistryKey.
        /// </summary>
        public static Configuration_Base construct(string _Version, RegistryKey _RegistryKey)
        {
            Configuration_Base configuration;
            switch (_Version)
            {
                case "4.0":
                    configuration = new Configuration_V4();
                    break;
                case "5.0":
                    configuration = new Configuration_V5();
                    break;
                case "6.0":
                    configuration = new Configuration_V6();
                    break;
                default:
                    // Any other text, including null (which a string switch sends to default),
                    // throws an Exception whose message includes the version text.
                    throw new Exception("不被支持的程序版本：" + _Version + "！");
            }
            // The call goes through the base type but runs the subclass override. For "6.0" this
            // means the shared values and aosInfo are read first, then windowsauth and wsdlport.
            configuration.initConfiguration(_RegistryKey);
            return configuration;
        }
    }
}
