using System;

/// <summary>
/// Describes one sheet job: file, names, material, machine and size. Setters store values as given,
/// with no checks on path form or on sizes being non-negative.
/// </summary>
public class SheetInfoManaged
{
    private string m_machineType;  //!< Supported machine type name.
    private string m_filePath;     //!< The file path to sheet metal.
    private string m_sheetName;    //!< The sheet metal name.
    private string m_sheetComment; //!< The sheet metal comment.
    private string m_sddFolderName; //!< SDD folder name.(struct ST_SDD_FOLDER_NAME).
    private string m_machineName;  //!< Machine name.(struct ST_SDD_FOLDER_NAME).
    private string m_materialName; //!< Material name.
    private string m_lasMatName;   //!< LAS material name.
    private string m_turretName;   //!< Turret name.
    private double m_thickness;     //!< The thickness of sheet metal.
    private double m_sheetSizeX;    //!< The size of X axis direction.
    private double m_sheetSizeY;    //!< The size of Y axis direction.
    private double m_sddProcessTime;//!< Process time.
    private Int32 m_machineCode;   //!< Machine code(struct ST_SDD_FOLDER_NAME).

    public SheetInfoManaged()
    {
        m_machineType = String.Empty;
        m_filePath = String.Empty;
        m_sheetName = String.Empty;
        m_sheetComment = String.Empty;
        // This field, MachineName and MachineCode carry the parts of ST_SDD_FOLDER_NAME, so set
        // them together.
        m_sddFolderName = String.Empty;
        m_machineName = String.Empty;
        m_materialName = String.Empty;
        // Kept apart from MaterialName, so neither value can stand in for the other.
        m_lasMatName = String.Empty;
        m_turretName = String.Empty;
        // Thickness and sheet sizes start at 0.0. Their comments state no unit, unlike the mm
        // noted elsewhere.
        m_thickness = 0.0;
        m_sheetSizeX = 0.0;
        m_sheetSizeY = 0.0;
        // No unit is given for the process time. 0.0 is the default before any value is stored.
        m_sddProcessTime = 0.0;
        m_machineCode = 0;
    }

    /// <summary>
    /// Supported machine type name.
    /// </summary>
    public string MachineType
    {
        get { return m_machineType; }
        set { m_machineType = value; }
    }

    /// <summary>
    /// The file path to sheet metal.
    /// </summary>
    public string FilePath
    {
        get { return m_filePath; }
        // Null passes through the setter, so readers cannot rely on the empty default surviving.
        set { m_filePath = value; }
    }

    /// <summary>
    /// The sheet metal name.
    /// </summary>
    public string SheetName
    {
        get { return m_sheetName; }
        set { m_sheetName = value; }
    }

    /// <summary>
    /// The sheet metal comment.
    /// </summary>
    public string SheetComment
    {
        get { return m_sheetComment; }
        set { m_sheetComment = value; }
    }

    /// <summary>
    /// SDD folder name.
    /// (struct ST_SDD_FOLDER_NAME).
    /// </summary>
    public string SDDFolderName
    {
        get { return m_sddFolderName; }
        set { m_sddFolderName = value; }
    }

    /// <summary>
    /// Machine name.
    /// (struct ST_SDD_FOLDER_NAME).
    /// </summary>
    public string MachineName
    {
        get { return m_machineName; }
        set { m_machineName = value; }
    }

    /// <summary>
    /// Material name.
    /// </summary>
    public string MaterialName
    {
        get { return m_materialName; }
        set { m_materialName = value; }
    }

    /// <summary>
    /// LAS material name.
    /// </summary>
    public string LasMatName
    {
        get { return m_lasMatName; }
        set { m_lasMatName = value; }
    }

    /// <summary>
    /// Turret name.
    /// </summary>
    public string TurretName
    {
        get { return m_turretName; }
        set { m_turretName = value; }
    }

    /// <summary>
    /// The thickness of sheet metal.
    /// </summary>
    public double Thickness
    {
        get { return m_thickness; }
        set { m_thickness = value; }
    }

    /// <summary>
    /// The size of X axis direction.
    /// </summary>
    public double SheetSizeX
    {
        get { return m_sheetSizeX; }
        set { m_sheetSizeX = value; }
    }

    /// <summary>
    /// The size of Y axis direction.
    /// </summary>
    public double SheetSizeY
    {
        get { return m_sheetSizeY; }
        set { m_sheetSizeY = value; }
    }

    /// <summary>
    /// Process time.
    /// </summary>
    public double SDDProcessTime
    {
        get { return m_sddProcessTime; }
        set { m_sddProcessTime = value; }
    }

    /// <summary>
    /// Machine code(struct ST_SDD_FOLDER_NAME).
    /// </summary>
    public Int32 MachineCode
    {
        get { return m_machineCode; }
        set { m_machineCode = value; }
    }
}
