/*
 * Loads one client configuration from a registry key into a flat object. The constructor reads
 * each named value into a matching property: string data is turned into text, and DWORD data is
 * unboxed to int. The aos2 value is stored in a private field first, and intaosInfos then parses
 * it into the aosInfo table, with one row per server entry and three text columns. String values
 * up to startupmsg fall back to an empty string when missing. Later string values and every int
 * value must be present, so a sparse key makes the constructor throw partway through.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security;
namespace Dynamics_AX_Logon
{
    /// <summary>
    /// Each property mirrors the registry value of the same name, lower-cased as in the key. The
    /// int properties expect DWORD data, and the string properties keep the value's ToString form.
    /// </summary>
    class RegItem
    {
        /// <summary>
        /// Raw aos2 text, held only so intaosInfos can read it after the constructor assigns it.
        /// </summary>
        private string aos2;
        public string configName { get; set; }
        public string directory { get; set; }
        public string company { get; set; }
        public string user { get; set; }
        public string client { get; set; }
        public string application { get; set; }
        public string broadcast { get; set; }
        public string aol { get; set; }
        public string aolcode { get; set; }
        public int sql { get; set; }
        public int native { get; set; }
        public string fetchahead { get; set; }
        public string opencursors { get; set; }
        public string database { get; set; }
        public string dsn { get; set; }
        public string sqluser { get; set; }
        public string hint { get; set; }
        public string sqlbuffer { get; set; }
        public string log { get; set; }
        public int hassqlpwd { get; set; }
        public string sqlpwd { get; set; }
        public string retry { get; set; }
        public string dbserver { get; set; }
        public string sqltrace { get; set; }
        public int haswarnings { get; set; }
        public string warnings { get; set; }
        public string bindir { get; set; }
        public string startupmsg { get; set; }
        public int localappldoc { get; set; }
        public int localsysdoc { get; set; }
        public int applshare { get; set; }
        public int applexclusive { get; set; }
        public string startupcmd { get; set; }
        public string logdir { get; set; }
        public int hascompwd { get; set; }
        public string compwd { get; set; }
        public int hasserveridletimeout { get; set; }
        public string serveridletimeout { get; set; }
        public string connectionidletimeout { get; set; }
        public string querytimelimit { get; set; }
        public string extracmdline { get; set; }
        public string port { get; set; }
        public string createdsn { get; set; }
        public int allowunauth { get; set; }
        public int exposeserverprinters { get; set; }
        public string sqlformliterals { get; set; }
        public string sqlcomplexliterals { get; set; }
        public string sqloraclefirstrowsfix { get; set; }
        public string ignoredatasourceindex { get; set; }
        public string aosencryption { get; set; }
        public string xppdebug { get; set; }
        public string dbcli { get; set; }
        public string ociconnectservice { get; set; }
        public string ociservice { get; set; }
        public string ocihost { get; set; }
        public string ocidbid { get; set; }
        public string ocitcpipport { get; set; }
        public int hasocipwd { get; set; }
        public string preloadthresholdmsec { get; set; }
        public string preloadthresholdrecords { get; set; }
        public string dbunicodeenabled { get; set; }
        public string newconnectionretrydelayms { get; set; }
        public string newconnectionretrycount { get; set; }
        public string cachesynctime { get; set; }
        public string traceeventsenabled { get; set; }
        public string tracexppmethodcalldepth { get; set; }
        public string tracemaxfilesize { get; set; }
        public string tracebuffersize { get; set; }
        public int traceallowclient { get; set; }
        /// <summary>
        /// Rows follow the order of entries in aos2. Column 0 holds the part before the first '@'
        /// or ':', and columns 1 and 2 hold the next parts, with empty strings filling any missing
        /// parts.
        /// </summary>
        public string[,] aosInfo { get; set; }
        /// <summary>
        /// Needs aos2 to be set and replaces aosInfo with a fresh table. Example:
        /// "srvA@hostA:2712;srvB" gives two rows, {"srvA","hostA","2712"} and {"srvB","",""}.
        /// </summary>
        private void intaosInfos()
        {
            string[] aosInfos = aos2.Split(';');
            // One row per ';'-separated entry, empty entries included. An empty aos2 or a trailing
            // ';' yields a row of three empty strings, because "".Split gives a single empty part.
            aosInfo = new string[aosInfos.Length, 3];
            int i = 0;
            foreach (string aos in aosInfos)
            {
                // '@' and ':' are treated alike, so "a:b@c" splits into the same three parts as
                // "a@b:c".
                string[] aosinfo = aos.Split('@',':');
                switch (aosinfo.Length)
                {
                    case 1:
                        aosInfo[i, 0] = aosinfo[0];
                        aosInfo[i, 1] = "";
                        aosInfo[i, 2] = "";
                        break;
                    case 2:
                        aosInfo[i, 0] = aosinfo[0];
                        aosInfo[i, 1] = aosinfo[1];
                        aosInfo[i, 2] = "";
                        break;
                    case 3:
                        aosInfo[i, 0] = aosinfo[0];
                        aosInfo[i, 1] = aosinfo[1];
                        aosInfo[i, 2] = aosinfo[2];
                        break;
                    // An entry with four or more parts, such as "a@b:c:d", leaves its row as three
                    // nulls rather than empty strings.
                    default:
                        break;
                }
                // Advances for every entry, including skipped ones, so row i always matches entry
                // i of aos2.
                i++;
            }
        }
        /// <summary>
        /// The constructor does not assign this property, so it stays null unless a caller sets it.
        /// </summary>
        public string InstanceName { get; set; }
        public string InstallationLanguage { get; set; }
        public string caslevel { get; set; }
        public int _clientmode { get; set; }
        public string _clientadname { get; set; }
        /// <summary>
        /// Reads the values in a fixed order. If a required value is missing, the exception leaves
        /// the constructor and no RegItem is returned.
        /// </summary>
        public RegItem(RegistryKey _RegistryKey)
        {
            // RegistryKey.Name is the key's full path, including the hive name, not just its last
            // segment.
            configName = _RegistryKey.Name;
            // Reads the value twice, once for the null test and once for the text. A missing value
            // becomes an empty string instead of throwing.
            directory=_RegistryKey.GetValue("directory")!=null?_RegistryKey.GetValue("directory").ToString():"";
            company=_RegistryKey.GetValue("company")!=null?_RegistryKey.GetValue("company").ToString():"";
            user=_RegistryKey.GetValue("user") != null ? _RegistryKey.GetValue("user").ToString() : "";
            client=_RegistryKey.GetValue("client") != null ? _RegistryKey.GetValue("client").ToString() : "";
            application=_RegistryKey.GetValue("application") != null ? _RegistryKey.GetValue("application").ToString() : "";
            broadcast=_RegistryKey.GetValue("broadcast")!=null?_RegistryKey.GetValue("broadcast").ToString():"";
            aol=_RegistryKey.GetValue("aol")!=null?_RegistryKey.GetValue("aol").ToString():"";
            aolcode=_RegistryKey.GetValue("aolcode")!=null?_RegistryKey.GetValue("aolcode").ToString():"";
            // DWORD data comes back boxed as int, so the cast succeeds. A missing value throws
            // NullReferenceException, and string-typed data throws InvalidCastException.
            sql = (int)_RegistryKey.GetValue("sql");
            native = (int)_RegistryKey.GetValue("native");
            fetchahead = _RegistryKey.GetValue("fetchahead") != null ? _RegistryKey.GetValue("fetchahead").ToString() : "";
            opencursors = _RegistryKey.GetValue("opencursors") != null ? _RegistryKey.GetValue("opencursors").ToString() : "";
            database=_RegistryKey.GetValue("database") != null ? _RegistryKey.GetValue("database").ToString() : "";
            dsn=_RegistryKey.GetValue("dsn")!=null?_RegistryKey.GetValue("dsn").ToString():"";
            sqluser=_RegistryKey.GetValue("sqluser") != null ? _RegistryKey.GetValue("sqluser").ToString() : "";
            hint=_RegistryKey.GetValue("hint") != null ? _RegistryKey.GetValue("hint").ToString() : "";
            sqlbuffer=_RegistryKey.GetValue("sqlbuffer")!=null?_RegistryKey.GetValue("sqlbuffer").ToString():"";
            log=_RegistryKey.GetValue("log")!=null?_RegistryKey.GetValue("log").ToString():"";
            // Read as an int like the other has-prefixed values. The sqlpwd text on the next line
            // is read whatever this holds.
            hassqlpwd = (int)_RegistryKey.GetValue("hassqlpwd");
            sqlpwd=_RegistryKey.GetValue("sqlpwd")!=null?_RegistryKey.GetValue("sqlpwd").ToString():"";
            retry=_RegistryKey.GetValue("retry")!=null?_RegistryKey.GetValue("retry").ToString():"";
            dbserver=_RegistryKey.GetValue("dbserver")!=null?_RegistryKey.GetValue("dbserver").ToString():"";
            sqltrace=_RegistryKey.GetValue("sqltrace")!=null?_RegistryKey.GetValue("sqltrace").ToString():"";
            haswarnings = (int)_RegistryKey.GetValue("haswarnings");
            warnings=_RegistryKey.GetValue("warnings")!=null?_RegistryKey.GetValue("warnings").ToString():"";
            bindir=_RegistryKey.GetValue("bindir") != null ? _RegistryKey.GetValue("bindir").ToString() : "";
            startupmsg=_RegistryKey.GetValue("startupmsg") != null ? _RegistryKey.GetValue("startupmsg").ToString() : "";
            localappldoc = (int)_RegistryKey.GetValue("localappldoc");
            localsysdoc = (int)_RegistryKey.GetValue("localsysdoc");
            applshare = (int)_RegistryKey.GetValue("applshare");
            applexclusive = (int)_RegistryKey.GetValue("applexclusive");
            // From here on, string values have no null test, so a missing value throws
            // NullReferenceException at ToString.
            startupcmd = _RegistryKey.GetValue("startupcmd").ToString();
            logdir = _RegistryKey.GetValue("logdir").ToString();
            hascompwd = (int)_RegistryKey.GetValue("hascompwd");
            compwd = _RegistryKey.GetValue("compwd").ToString();
            hasserveridletimeout = (int)_RegistryKey.GetValue("hasserveridletimeout");
            serveridletimeout = _RegistryKey.GetValue("serveridletimeout").ToString();
            connectionidletimeout = _RegistryKey.GetValue("connectionidletimeout").ToString();
            querytimelimit = _RegistryKey.GetValue("querytimelimit").ToString();
            extracmdline = _RegistryKey.GetValue("extracmdline").ToString();
            port = _RegistryKey.GetValue("port").ToString();
            createdsn = _RegistryKey.GetValue("createdsn").ToString();
            allowunauth = (int)_RegistryKey.GetValue("allowunauth");
            exposeserverprinters = (int)_RegistryKey.GetValue("exposeserverprinters");
            sqlformliterals = _RegistryKey.GetValue("sqlformliterals").ToString();
            sqlcomplexliterals = _RegistryKey.GetValue("sqlcomplexliterals").ToString();
            sqloraclefirstrowsfix = _RegistryKey.GetValue("sqloraclefirstrowsfix").ToString();
            ignoredatasourceindex = _RegistryKey.GetValue("ignoredatasourceindex").ToString();
            aosencryption = _RegistryKey.GetValue("aosencryption").ToString();
            xppdebug = _RegistryKey.GetValue("xppdebug").ToString();
            dbcli = _RegistryKey.GetValue("dbcli").ToString();
            ociconnectservice = _RegistryKey.GetValue("ociconnectservice").ToString();
            ociservice = _RegistryKey.GetValue("ociservice").ToString();
            ocihost = _RegistryKey.GetValue("ocihost").ToString();
            ocidbid = _RegistryKey.GetValue("ocidbid").ToString();
            ocitcpipport = _RegistryKey.GetValue("ocitcpipport").ToString();
            hasocipwd = (int)_RegistryKey.GetValue("hasocipwd");
            preloadthresholdmsec = _RegistryKey.GetValue("preloadthresholdmsec").ToString();
            preloadthresholdrecords = _RegistryKey.GetValue("preloadthresholdrecords").ToString();
            dbunicodeenabled = _RegistryKey.GetValue("dbunicodeenabled").ToString();
            newconnectionretrydelayms = _RegistryKey.GetValue("newconnectionretrydelayms").ToString();
            newconnectionretrycount = _RegistryKey.GetValue("newconnectionretrycount").ToString();
            cachesynctime = _RegistryKey.GetValue("cachesynctime").ToString();
            traceeventsenabled = _RegistryKey.GetValue("traceeventsenabled").ToString();
            tracexppmethodcalldepth = _RegistryKey.GetValue("tracexppmethodcalldepth").ToString();
            tracemaxfilesize = _RegistryKey.GetValue("tracemaxfilesize").ToString();
            tracebuffersize = _RegistryKey.GetValue("tracebuffersize").ToString();
            traceallowclient = (int)_RegistryKey.GetValue("traceallowclient");
            // Must be stored before the next call, because intaosInfos reads the field instead of
            // taking a parameter.
            aos2 = _RegistryKey.GetValue("aos2").ToString();
            intaosInfos();  
            // Still required: a missing InstallationLanguage or caslevel throws here, after
            // aosInfo has already been built.
            InstallationLanguage = _RegistryKey.GetValue("InstallationLanguage").ToString();
            caslevel = _RegistryKey.GetValue("caslevel").ToString();
            // Same rule as the other int values: it must exist and hold DWORD data.
            _clientmode = (int)_RegistryKey.GetValue("_clientmode");
            _clientadname = _RegistryKey.GetValue("_clientadname").ToString();
          

        }

    }
}
