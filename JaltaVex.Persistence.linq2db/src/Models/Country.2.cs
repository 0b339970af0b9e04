/*
 * Identifies a country by code and lists the patients and patient addresses that refer to it.
 */
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class Country
    {
        public string CountryCode { get; set; }

        public IEnumerable<PatientAddress> PatientAddresses { get; set; }
        public IEnumerable<Patient> Patients { get; set; }
    }
}
