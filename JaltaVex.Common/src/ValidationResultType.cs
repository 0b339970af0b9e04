/*
 * Outcomes of a validation check; Valid is 0 and each nonzero value names a failure kind.
 */
namespace JaltaVex.Common
{
    
    public enum ValidationResultType
    {
        Valid = 0,
        Missing = 1,
        NotMatching = 2,
        InvalidFormat = 3,
        InvalidValue = 4,
        InvalidLength = 5,
        ExistingExclusionKey = 6,
        NotExistingInclusionKey = 7,
        VulnerablePassword = 8
        
    }
}
