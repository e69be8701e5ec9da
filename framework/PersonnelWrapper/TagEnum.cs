namespace PersonnelWrapper
{
    /// <summary>
    /// The kind of a wage factor (Lohnfaktor): what its value stands for.
    /// </summary>
    public enum TagEnum
    {
        /// <summary>An amount ("Betrag").</summary>
        Amount = 0,
        /// <summary>A quantity ("Anzahl/Menge").</summary>
        Quantity = 1,
        /// <summary>A rate of pay ("Lohnsatz").</summary>
        Rate = 2,
        /// <summary>A percentage ("Prozentsatz").</summary>
        Percentage = 3,
    }
}
