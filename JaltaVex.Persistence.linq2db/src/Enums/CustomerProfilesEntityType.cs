namespace JaltaVex.Persistence.linq2db.Enums
{
    /// <summary>
    /// The kind of entity a customer profile manages (CustomerProfilesManagedEntity.EntityType).
    /// The code names no member; the value is stored as its number.
    /// </summary>
    public enum CustomerProfilesEntityType
    {
    }
}
