/*
 * A version 4.0 entry whose strVersion hides, rather than overrides, the base property.
 */
using Microsoft.Win32;

namespace Dynamics_AX_Logon
{
    class RegEntity_V4 : RegEntity_Base
    {
        public string strVersion
        {
            get { return "4.0"; }
        }
    }
}
