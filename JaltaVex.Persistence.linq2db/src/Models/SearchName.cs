/*
 * One name entry for a patient with short order and type codes; PatientDbid and PatientDb are set
 * independently of each other.
 */
namespace JaltaVex.Persistence.linq2db.Models;

public class SearchName
{
    public long SearchNameDbid { get; set; }

    public long PatientDbid { get; set; }

    public string Name { get; set; }

    public short NameOrder { get; set; }

    public short Type { get; set; }

    public Patient PatientDb { get; set; }
}
