/*
 * Carries the arm group name filter for SearchArmGroupDAL.Search. The name is passed through
 * Text.TrimEnd once, at construction, and is read-only after that.
 */
#region Using

using System;

using Jalrevio.Data;
using Jalrevio.Functions;

#endregion

namespace Jalrevio.Enterprise.Setting
{
    public class SearchArmGroupDM
    {
        private readonly string _ArmGroupName;

        public SearchArmGroupDM(string ArmGroupName)
        {
            _ArmGroupName = Text.TrimEnd(ArmGroupName);
        }

        public string ArmGroupName
        {
            get
            {
                return _ArmGroupName;
            }
        }
    }
}
