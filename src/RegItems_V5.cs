/*
 * Loads every subkey under the 5.0 Configuration path into RegEntitys and marks the one whose name
 * equals currentRegEntity. Before the call, RegEntityItem must hold the root key to search.
 */
using Microsoft.Win32;

namespace Dynamics_AX_Logon
{
    class RegItems_V5 : RegItems_Base
    {
        public override void initRegItems()
        {
            string _subKeyName;
            int count = 0;
            _subKeyName = @"Software\Microsoft\Dynamics\5.0\Configuration";
            // The key is opened writable and replaces RegEntityItem. It is null when the path does
            // not exist, which leaves an empty list.
            this.RegEntityItem = this.RegEntityItem.OpenSubKey(_subKeyName, true);

            if (this.RegEntityItem == null)
            {
                this.RegEntitys = new RegEntity_V5[0];
            }
            else
            {
                // The array is sized from SubKeyCount and filled in GetSubKeyNames order, with
                // count as the slot index.
                this.RegEntitys = new RegEntity_V5[this.RegEntityItem.SubKeyCount];
                string[] _SubKeyNames = this.RegEntityItem.GetSubKeyNames();
                foreach (string subkeyName in _SubKeyNames)
                {
                    this.RegEntitys[count] = RegEntity_Base.construct("5.0");
                    this.RegEntitys[count].initRegEntity(this.RegEntityItem.OpenSubKey(subkeyName));
                    // The comparison uses ordinal, case-sensitive ==, so at most the exact name is
                    // flagged.
                    if (this.RegEntitys[count].RegEntityName == this.currentRegEntity)
                    {
                        this.RegEntitys[count].isCurrent = true;
                    }
                    count++;
                }
            }
        }
    }
}
