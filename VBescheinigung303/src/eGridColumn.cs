namespace VBescheinigung303
{
    /// <summary>
    /// The columns of the employee list, in the order of the grid.
    /// </summary>
    public enum eGridColumn
    {
        ColPersNr,
        ColSname,
        ColValidFrom,
        ColValidUntil,
        ColEffectiveFrom,
        ColEffectiveUntil,
        ColPlant,
        ColEmployeeCircle,
        ColEmployeeGroup,
        ColEmployeeFunction,
        ColCostCenter,
        ColCostUnit,
        ColDepartment,
        ColOrgUnit,
        ColPersonInCharge1,
        ColPersonInCharge2,
        ColDateOfEntry,
        ColDateOfWithDrawal
    }
}
