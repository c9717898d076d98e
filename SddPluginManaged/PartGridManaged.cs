using System;

/// <summary>
/// Grid of one part's registrations inside a cutable field given by two corners. No setter checks
/// that LeftBottom lies below and left of RightTop.
/// </summary>
public class PartGridManaged
{
    private Int32 m_indexOfList; //!< The index-number in the list.
    private string m_partName;    //!< The name of part.
    private double m_leftBottomX; //!< The X-coordinate of left-bottom corner of cutable field, mm.
    private double m_leftBottomY; //!< The Y-coordinate of left-bottom corner of cutable field, mm.
    private double m_rightTopX;   //!< The X-coordinate of right-top corner of cutable field, mm.
    private double m_rightTopY;   //!< The Y-coordinate of right-top corner of cutable field, mm.
    private double m_baseX;       //!< A origin point X base value of part cutable field is that where register a bevel or corner processing, mm.
    private double m_baseY;       //!< A origin point Y base value of part cutable field is that where register a bevel or corner processing, mm.
    private double m_pitchX;      //!< A pitch X for registered part, mm.
    private double m_pitchY;      //!< A pitch Y for registered part, mm.
    private Int32 m_numX;        //!< A number of registration along X-axis.
    private Int32 m_numY;        //!< A number of registration along Y-axis.

    public PartGridManaged()
    {
        // Starts at 0, unlike the -1 used by the other list items, so a new grid already carries
        // the first list index.
        m_indexOfList = 0;
        m_partName = String.Empty;
        m_leftBottomX = 0.0;
        m_leftBottomY = 0.0;
        m_rightTopX = 0.0;
        m_rightTopY = 0.0;
        m_baseX = 0.0;
        // Base is the registration origin, separate from LeftBottom. Both default to 0, so they
        // coincide until set.
        m_baseY = 0.0;
        m_pitchX = 0.0;
        // With NumX 3 and PitchX 100, the copies span 200 mm from first to last along X.
        m_pitchY = 0.0;
        m_numX = 0;
        // Counts start at 0, so a default grid registers nothing whatever its pitch.
        m_numY = 0;
    }

    public Int32 IndexOfList
    {
        get { return m_indexOfList; }
        set { m_indexOfList = value; }
    }

    public string PartName
    {
        get { return m_partName; }
        set { m_partName = value; }
    }

    /// <summary>
    /// The X-coordinate of left-bottom corner of cutable field, mm.
    /// </summary>
    public double LeftBottomX
    {
        get { return m_leftBottomX; }
        set { m_leftBottomX = value; }
    }

    /// <summary>
    /// The Y-coordinate of left-bottom corner of cutable field, mm.
    /// </summary>
    public double LeftBottomY
    {
        get { return m_leftBottomY; }
        set { m_leftBottomY = value; }
    }

    /// <summary>
    /// The X-coordinate of right-top corner of cutable field, mm.
    /// </summary>
    public double RightTopX
    {
        get { return m_rightTopX; }
        set { m_rightTopX = value; }
    }

    /// <summary>
    /// The Y-coordinate of right-top corner of cutable field, mm.
    /// </summary>
    public double RightTopY
    {
        get { return m_rightTopY; }
        set { m_rightTopY = value; }
    }

    /// <summary>
    /// A origin point X base value of part cutable field is that where register a bevel or corner processing, mm.
    /// </summary>
    public double BaseX
    {
        get { return m_baseX; }
        set { m_baseX = value; }
    }

    /// <summary>
    /// A origin point Y base value of part cutable field is that where register a bevel or corner processing, mm.
    /// </summary>
    public double BaseY
    {
        get { return m_baseY; }
        set { m_baseY = value; }
    }

    /// <summary>
    /// A pitch X for registered part, mm.
    /// </summary>
    public double PitchX
    {
        get { return m_pitchX; }
        set { m_pitchX = value; }
    }

    /// <summary>
    /// A pitch Y for registered part, mm.
    /// </summary>
    public double PitchY
    {
        get { return m_pitchY; }
        set { m_pitchY = value; }
    }

    /// <summary>
    /// A number of registration along X-axis.
    /// </summary>
    public Int32 NumX
    {
        get { return m_numX; }
        set { m_numX = value; }
    }

    /// <summary>
    /// A number of registration along Y-axis.
    /// </summary>
    public Int32 NumY
    {
        get { return m_numY; }
        set { m_numY = value; }
    }
}
