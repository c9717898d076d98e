using System;

public class ClampManaged
{
    private Int32 m_indexOfList; //!< The index-number in the list.
    private double m_pos;         //!< The clamp position of sheet, mm.

    public ClampManaged()
    {
        m_indexOfList = -1;
        m_pos = 0.0;
    }

    /// <summary>
    /// -1 lies outside any list index, so a new clamp matches no list entry until IndexOfList is
    /// set.
    /// </summary>
    public Int32 IndexOfList
    {
        get { return m_indexOfList; }
        set { m_indexOfList = value; }
    }

    /// <summary>
    /// The clamp position of sheet, mm.
    /// </summary>
    public double Position
    {
        get { return m_pos; }
        set { m_pos = value; }
    }
}
