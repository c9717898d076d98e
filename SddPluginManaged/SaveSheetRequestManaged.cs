using System;
using System.Collections.Generic;

public class SaveSheetRequestManaged
{
    private SheetInfoManaged m_sheetInfo;          //!< The sheet to save.
    private bool m_batchMode;                      //!< Save without asking the user.
    private List<UsedToolManaged> m_usedTools;     //!< The tools used on the sheet.
    private List<PartGridManaged> m_partGrids;     //!< The part grids on the sheet.
    private List<ClampManaged> m_clamps;           //!< The clamps of the sheet.
    private List<CmpPartManaged> m_cmpParts;       //!< The compartments on the sheet.

    /// <summary>
    /// Every list starts empty and SheetInfo starts set, so JSON that leaves a section out still
    /// gives a usable request. Only an explicit null in the JSON, or a null given to a setter,
    /// leaves one null.
    /// </summary>
    public SaveSheetRequestManaged()
    {
        m_sheetInfo = new SheetInfoManaged();
        // Off by default. UploadProgram in SddWrapper turns it on before saving.
        m_batchMode = false;
        m_usedTools = new List<UsedToolManaged>();
        m_partGrids = new List<PartGridManaged>();
        m_clamps = new List<ClampManaged>();
        m_cmpParts = new List<CmpPartManaged>();
    }

    /// <summary>
    /// The sheet to save.
    /// </summary>
    public SheetInfoManaged SheetInfo
    {
        get { return m_sheetInfo; }
        set { m_sheetInfo = value; }
    }

    /// <summary>
    /// Save without asking the user.
    /// </summary>
    public bool BatchMode
    {
        get { return m_batchMode; }
        set { m_batchMode = value; }
    }

    /// <summary>
    /// The tools used on the sheet.
    /// </summary>
    public List<UsedToolManaged> UsedTools
    {
        get { return m_usedTools; }
        set { m_usedTools = value; }
    }

    /// <summary>
    /// The part grids on the sheet.
    /// </summary>
    public List<PartGridManaged> PartGrids
    {
        get { return m_partGrids; }
        set { m_partGrids = value; }
    }

    /// <summary>
    /// The clamps of the sheet.
    /// </summary>
    public List<ClampManaged> Clamps
    {
        get { return m_clamps; }
        set { m_clamps = value; }
    }

    /// <summary>
    /// The compartments on the sheet.
    /// </summary>
    public List<CmpPartManaged> CmpParts
    {
        get { return m_cmpParts; }
        set { m_cmpParts = value; }
    }
}
