/*
 * Lists four named calculation kinds for use elsewhere.
 */
namespace DALROTIX
{
    public enum enCalculationType {Normal,Diff,Multiply,Volume};
}
