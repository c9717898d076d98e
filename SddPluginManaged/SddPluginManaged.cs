using System;
using System.Collections.Generic;

public class SddPluginManaged : IDisposable
{
    private GlobalSettingManaged m_globalSetting; //!< The connected server's name and SDD version.

    public SddPluginManaged()
    {
        m_globalSetting = new GlobalSettingManaged();
    }

    /// <summary>
    /// Connects to the SDDJ server, true when connected.
    /// </summary>
    public bool CheckStatus()
    {
        // Connect fills m_globalSetting, which SddServerName and SddVersionString read, so read
        // those only after this returns true.
        return SddPlugin.Connect(m_globalSetting);
    }

    /// <summary>
    /// The connected SDDJ server name.
    /// </summary>
    public string SddServerName
    {
        get { return m_globalSetting.SDDServer; }
    }

    /// <summary>
    /// The connected server's SDD version.
    /// </summary>
    public string SddVersionString
    {
        get { return m_globalSetting.SDDVersion; }
    }

    /// <summary>
    /// The server's SDD folder names.
    /// </summary>
    public List<string> GetSDDFolders()
    {
        return SddPlugin.GetFolders();
    }

    /// <summary>
    /// Stores the sheet in request.SheetInfo.SDDFolderName.
    /// Returns the server's error code, 0 when stored.
    /// </summary>
    public Int32 ProcessRequest(SaveSheetRequestManaged request)
    {
        // Nothing is checked here. UploadProgram first confirms the folder exists and points
        // FilePath at its temp copy.
        return SddPlugin.SaveSheet(request);
    }

    public void Dispose()
    {
    }
}
