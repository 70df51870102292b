namespace DALROTIX
{
    /// <summary>
    /// IDs of the exceptions thrown by the parameter files.
    /// </summary>
    public enum enCreExceptionID
    {
        CreateNewParameterFileFailed = 1,
        ReadSettingsFailed,
        WriteSettingsFailed,
        ParameterFileReadFailed,
        ParameterFileWriteFailed
    }
}
