namespace DALROTIX
{
    /// <summary>
    /// Called when a DALROTIXDataset has (re)loaded its data set and name list.
    /// </summary>
    public delegate void DALROTIXDatasetEventHandler(DALROTIXDatasetEventArgs e);
}
