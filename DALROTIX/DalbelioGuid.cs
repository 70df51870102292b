/*
 * Subclass of DALROTIXGuid whose constructor sets inherited holdGuid to one fixed GUID string.
 */
namespace DALROTIX
{
    public class DalbelioGuid: DALROTIXGuid
    {
        public DalbelioGuid()
        {
            holdGuid = "{5596394D-695F-4824-A64B-F6D907608021}";
        }
    }
}
