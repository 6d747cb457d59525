// Arm group data model saved by RegArmGroupDAL (T_SYS_ARMGROUP).
namespace Jalrevio.Enterprise.Setting
{
    public class RegArmGroupDM
    {
        public RegArmGroupDM()
        {
        }

        public RegArmGroupDM(int armGroupID, string armGroupName, string armCode, string disarmCode, string description)
        {
            ArmGroupID = armGroupID;
            ArmGroupName = armGroupName;
            ArmCode = armCode;
            DisarmCode = disarmCode;
            Description = description;
        }

        public int ArmGroupID { get; private set; }
        public string ArmGroupName { get; set; }
        public string ArmCode { get; set; }
        public string DisarmCode { get; set; }
        public string Description { get; set; }

        /// <summary>Takes the id given to a new group on insert.</summary>
        public void UpdateArmGroupID(int armGroupID)
        {
            ArmGroupID = armGroupID;
        }
    }
}
