using System;

namespace JaltaVex.Persistence.linq2db.Models;

/// <summary>
/// A postal address and phone details of a user.
/// </summary>
public class UserAddress
{
    /// <summary>
    /// PK for Address
    /// </summary>
    public long UserAddressUid { get; set; }

    /// <summary>
    /// FK for User
    /// </summary>
    public string UserName { get; set; } = null!;

    public string? Address1 { get; set; }

    public string? Address2 { get; set; }

    public string? City { get; set; }

    public string? Country { get; set; }

    /// <summary>
    /// State/Provice
    /// </summary>
    public string? StateProvince { get; set; }

    /// <summary>
    /// Non-nullable, unlike the other address parts.
    /// </summary>
    public string PostalCode { get; set; } = null!;

    public string? Phone { get; set; }

    public string? PhoneExt { get; set; }

    /// <summary>
    /// Used for sync
    /// </summary>
    public Guid? RowGuid { get; set; }

    /// <summary>
    /// Used for sync
    /// </summary>
    public DateTime? ModifiedDate { get; set; }

    /// <summary>
    /// String key, separate from the long UserAddressUid.
    /// </summary>
    public string? Dbid { get; set; }

    /// <summary>
    /// The homogeneous phone number that was recorded to DB to looking for sites/ GP in their system by the phone number
    /// </summary>
    public string? Cell { get; set; }

    /// <summary>
    /// Required navigation through UserName.
    /// </summary>
    public virtual User Users { get; set; } = null!;
}
