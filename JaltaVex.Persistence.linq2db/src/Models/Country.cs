/*
 * A country keyed by a CountryCode string, with collections of Patient and PatientAddress rows and
 * no logic.
 */
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class Country
    {
        public string CountryCode { get; set; }

        // Navigation properties
        public IEnumerable<PatientAddress> PatientAddresses { get; set; }
        public IEnumerable<Patient> Patients { get; set; }
    }
}
