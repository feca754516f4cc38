// Part of the in-memory stand-in for the business kernel and its database.
namespace PersonnelWrapper
{
    /// <summary>
    /// Kind of designation.
    /// </summary>
    public enum TypeOfDesignationEnum
    {
        NORMAL,
        EmployeeCircle,
        EmployeeGroup,
        EmployeeFunction,
        Department,
        OrgUnit
    }
}
