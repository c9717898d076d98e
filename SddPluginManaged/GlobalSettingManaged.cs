using System;

/// <summary>
/// Global settings. The display-unit and material-code fields carry meaning only when IsAP100USCAD
/// is 1, per their comments.
/// </summary>
public class GlobalSettingManaged
{
    private string m_sddServer;         //!< LAS/IDEA-based CAD Server.
    private string m_sddVersion;        //!< SheetMetalGenie version.
    private Int32 m_useDisplayUnit;    //!< Flag to use Display unit.(This value is only for LAS-based CAD.)
    private Int32 m_displayUnit;       //!< Display unit.(This value is only for LAS-based CAD.)
    private Int32 m_matCodeType;       //!< Material code type.(This value is only for LAS-based CAD.)
    private Int32 m_isCAD;             //!< Is LAS-based or IDEA-based CAD?(1; LAS, 2; IDEA)

    public GlobalSettingManaged()
    {
        m_sddServer = String.Empty;    
        m_sddVersion = String.Empty;   
        m_useDisplayUnit = 0;          
        m_displayUnit = 0;             
        m_matCodeType = 0;             
        // 0 matches neither 1 nor 2, so a fresh instance names no CAD kind until this is set.
        m_isCAD = 0;                   
    }

    /// <summary>
    /// LAS/IDEA-based CAD Server.
    /// </summary>
    public string SDDServer
    {
        get { return m_sddServer; }
        // Setters accept null, so these strings may read null even though the constructor starts
        // them empty.
        set { m_sddServer = value; }
    }
    
    /// <summary>
    /// SheetMetalGenie version.
    /// </summary>
    public string SDDVersion
    {
        get { return m_sddVersion; }
        set { m_sddVersion = value; }
    }

    /// <summary>
    /// Flag to use Display unit.
    /// This value is only for LAS-based CAD.
    /// </summary>
    public Int32 UseAP100USDisplayUnit
    {
        get { return m_useDisplayUnit; }
        set { m_useDisplayUnit = value; }
    }

    /// <summary>
    /// Display unit.
    /// This value is only for LAS-based CAD.
    /// </summary>
    public Int32 AP100USDisplayUnit
    {
        get { return m_displayUnit; }
        // Read together with UseAP100USDisplayUnit. The value is stored regardless of that flag.
        set { m_displayUnit = value; }
    }

    /// <summary>
    /// Material code type.
    /// This value is only for LAS-based CAD.
    /// </summary>
    public Int32 MatCodeType
    {
        get { return m_matCodeType; }
        set { m_matCodeType = value; }
    }

    /// <summary>
    /// Is LAS-based or IDEA-based CAD?
    /// 1; LAS CAD, 2; IDEA CAD
    /// </summary>
    public Int32 IsAP100USCAD
    {
        get { return m_isCAD; }
        set { m_isCAD = value; }
    }
}
