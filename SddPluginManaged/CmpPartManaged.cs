using System;

/// <summary>
/// Plain holder for one compartment row. Setters store values unchecked, so negative sizes or
/// counts and null names pass through as given.
/// </summary>
public class CmpPartManaged
{
    private Int32 m_indexOfList;    //!< The index-number in the list.
    private string m_partName;       //!< The name of compartment.
    private double m_partSizeX;      //!< The compartment X size, mm.
    private double m_partSizeY;      //!< The compartment Y size, mm.
    private Int32 m_numParts;       //!< The number of compartment to place on the sheet.
    private Int32 m_numRepeats;     //!< The number of repeat.
    private Int32 m_numTotalParts;  //!< Number of total compartments needed.

    public CmpPartManaged()
    {
        m_indexOfList = -1;
        m_partName = String.Empty;
        m_partSizeX = 0.0; 
        m_partSizeY = 0.0; 
        // Zero here means place as many as fit, so a fresh compartment already asks for all, not
        // none.
        m_numParts = 0; 
        m_numRepeats = 0; 
        // Kept as its own value. Nothing here derives it from NumParts or NumRepeats, so callers
        // keep the three consistent.
        m_numTotalParts = 0; 
    }

    /// <summary>
    /// The index of the list.
    /// </summary>
    public Int32 IndexOfList
    {
        get { return m_indexOfList; }
        set { m_indexOfList = value; }
    }

    /// <summary>
    /// The name of compartment.
    /// </summary>
    public string PartName
    {
        get { return m_partName; }
        set { m_partName = value; }
    }

    /// <summary>
    /// The X size of compartment, mm.
    /// </summary>
    public double PartSizeX
    {
        get { return m_partSizeX; }
        set { m_partSizeX = value; }
    }

    /// <summary>
    /// The Y size of compartment, mm.
    /// </summary>
    public double PartSizeY
    {
        get { return m_partSizeY; }
        set { m_partSizeY = value; }
    }

    /// <summary>
    /// The number of compartment to place on the sheet.
    /// Zero means All as much as possible.
    /// </summary>
    public Int32 NumParts
    {
        get { return m_numParts; }
        set { m_numParts = value; }
    }

    /// <summary>
    /// The number of repeat.
    /// </summary>
    public Int32 NumRepeats
    {
        get { return m_numRepeats; }
        set { m_numRepeats = value; }
    }

    /// <summary>
    /// The number of total compartments needed.
    /// </summary>
    public Int32 NumTotalParts
    {
        get { return m_numTotalParts; }
        set { m_numTotalParts = value; }
    }
}
