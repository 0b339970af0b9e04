namespace JaltaVex.Persistence
{
    /// <summary>
    /// The parts of a DICOM person name.
    /// </summary>
    public class DCMPatientName
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string MiddleName { get; set; }

        public string Title { get; set; }
    }
}
