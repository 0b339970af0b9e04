/*
 * Maps, through linq2db, a table that pairs an org id with a smallint field number; the two
 * columns together form the primary key, with orgID first.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models
{
	/// <summary>
	/// BPACS Entity rp_additional_referral_field
	/// </summary>
	[Table(Schema = "dbo", Name = "rp_additional_referral_field")]
	public class RpAdditionalReferralField
	{
		[Column(Name = "orgID"                      , DataType = DataType.VarChar, Length = 64), PrimaryKey(1), NotNull]
		public string  OrgId  { get; set; } // varchar(64)

		[Column(Name = "Additional_Referral_Field"  , DataType = DataType.Int16), PrimaryKey(2), NotNull]
		public short  AdditionalReferralField  { get; set; } // smallint
	}
}
