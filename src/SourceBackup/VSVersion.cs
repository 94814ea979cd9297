namespace SourceBackup
{
    /// <summary>
    /// The Visual Studio editions whose External Tools lists VSExternalTools knows.
    /// </summary>
    enum VSVersion
    {
        VS2005,
        VS2008,
        VS2010,
        VS2012,
        VS2013,
        VS2012EFD,
        VS2013EFD
    }
}
