/*
 * Records a material used on an appointment: batch, expiry, units, prescribed and administered
 * doses, pressure, infusion rate, and the users who administered and checked it.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class AppointmentMaterial
    {
        public long AppointmentDbid { get; set; }
        public long MaterialDbid { get; set; }
        /// <summary>
        /// Nullable while MaterialDbid is not, so a material is always identified but a variant may
        /// be absent.
        /// </summary>
        public long? MaterialVariantDbid { get; set; }
        public string OrgId { get; set; }
        public string BatchNumber { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public int Units { get; set; }
        /// <summary>
        /// Doses are free text, not numbers, so no arithmetic or unit check is applied to them
        /// here.
        /// </summary>
        public string DosePrescribed { get; set; }
        public bool IsPrescribed { get; set; }
        public string DoseAdministered { get; set; }
        public decimal? Pressure { get; set; }
        public decimal? InfusionRate { get; set; }
        public string AdministeredBy { get; set; }
        public string CheckedBy { get; set; }

        public User AdministeredByUsers { get; set; }
        public Appointment Appointments { get; set; }
        public User CheckedByUsers { get; set; }
        public MaterialVariant MaterialVariantDb { get; set; }
        public Material Materials { get; set; }
        public Org Org { get; set; }
    }
}
