namespace JaltaVex.Persistence.linq2db.Models
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class AppointmentMaterial
    {
        public System.Int64 AppointmentDbid { get; set; } // bigint
        public System.Int64 MaterialDbid { get; set; } // bigint
        /// <summary>
        /// This is nullable. When it is null, no variant is linked and MaterialVariantDb has
        /// nothing to load.
        /// </summary>
        public System.Int64? MaterialVariantDbid { get; set; } // bigint
        public System.String OrgId { get; set; } // char(16)
        public System.String BatchNumber { get; set; } // nvarchar(100)
        /// <summary>
        /// The column is a SQL date, so any time part of the DateTime is not kept.
        /// </summary>
        public System.DateTime? ExpiryDate { get; set; } // date
        /// <summary>
        /// This is a non-null int, so a new instance has 0 units.
        /// </summary>
        public System.Int32 Units { get; set; } // int
        /// <summary>
        /// The prescribed and administered doses are free text of up to 100 characters, not
        /// numbers.
        /// </summary>
        public System.String DosePrescribed { get; set; } // nvarchar(100)
        public System.Boolean IsPrescribed { get; set; } // bit
        public System.String DoseAdministered { get; set; } // nvarchar(100)
        /// <summary>
        /// Pressure and InfusionRate are decimal(18,4), with 4 places after the point and at most
        /// 14 before it.
        /// </summary>
        public System.Decimal? Pressure { get; set; } // decimal(18,4)
        public System.Decimal? InfusionRate { get; set; } // decimal(18,4)
        /// <summary>
        /// AdministeredBy and CheckedBy are both user names in char(32). Each links to its own User
        /// reference below.
        /// </summary>
        public System.String AdministeredBy { get; set; } // char(32)
        public System.String CheckedBy { get; set; } // char(32)

        #region Associations

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.User.AppointmentMaterialsAdministereds"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.User AdministeredByUsers { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Appointment.AppointmentMaterials"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Appointment Appointments { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.User.AppointmentMaterialsChecks"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.User CheckedByUsers { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.MaterialVariant.AppointmentMaterials"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.MaterialVariant MaterialVariantDb { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Material.AppointmentMaterials"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Material Materials { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Org.AppointmentMaterials"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Org Org { get; set; }

        #endregion
    }
}
