namespace DALROTIX.Quick
{
    /// <summary>
    /// What has happened to a record or a custom field value since it was read.
    /// </summary>
    public enum enUpdateStatus
    {
        Normal,
        Added,
        Changed,
        Deleted
    }
}
