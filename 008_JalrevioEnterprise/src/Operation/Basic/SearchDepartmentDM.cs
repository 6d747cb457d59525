using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Operation.Basic
{
    /// <summary>
    /// Department search condition (name) and the department rows chosen for deletion (id, name).
    /// </summary>
    public class SearchDepartmentDM
    {
        public SearchDepartmentDM(string depName)
        {
            this.DepartmentName = Text.TrimEnd(depName);
        }

        public SearchDepartmentDM(int departmentID, string depName)
        {
            this.DepartmentID = departmentID;
            this.DepartmentName = Text.TrimEnd(depName);
        }

        public int DepartmentID { get; set; }

        public string DepartmentName { get; set; }
    }
}
