namespace DALROTIX
{
    /// <summary>
    /// Objects that name their class, e.g. for DALROTIXException.Class.
    /// </summary>
    public interface ICCRBaseObject
    {
        string ClassName();
    }
}
