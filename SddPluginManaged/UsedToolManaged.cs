using System;

/// <summary>
/// One entry of the list of used tools. Most flags and codes are Int32 rather than bool, and
/// setters keep any value, including ones outside the documented choices.
/// </summary>
public class UsedToolManaged
{
    private Int32 m_indexOfList;          //!< The index-number in the list.
    private Int32 m_atcHolder;            //!< ATC holder number used.
    private Int32 m_flgAtcZone;           //!< About use ATC-H0.(0: use ATC-Holder, 1: use ATC-H0)
    private Int32 m_TNo;                  //!< Tool number.
    private Int32 m_range;                //!< Distance to tool of area where tool can be replaced.
    private Int32 m_toolShape;            //!< Tool shape.
    private double m_dimensionX;          //!< Tool dimension X, mm
    private double m_dimensionY;          //!< Tool dimension Y, mm
    private double m_dimensionZ;          //!< Tool dimension Z, mm
    private double m_angleMnf;            //!< Tool dimension angle, deg.
    private string m_toolName;            //!< Tool name.
    private Int32 m_shapeSubCode;         //!< Tool sub-shape.
    private Int32 m_airBlowFlg;           //!< Uses Air.
    private Int32 m_MCode1;               //!< User specified M-code.
    private Int32 m_MCode2;               //!< User specified M-code.
    private Int32 m_flgUses;              //!< User specified M-code and angle for X-Cut/Z-Bend tool.
    private double m_angTool;             //!< Angle when using Flag above.(deg)
    private Int32 m_aiFlg;                //!< Whether air bend. Dependent on type.
    private Int32 m_ecTool;               //!< EC control. Dependent on y-range.
    private Int32 m_axisSpeed;            //!< Speed instruction for manufacturing Z-axis.
    private Int32 m_toolType;             //!< User specified machining(Turning, Burring...)
    private Int32 m_upDownMCode;          //!< M code. Whether punch or die is upwards.
    private Int32 m_mnfPattern;           //!< Limited processing dimension(0.05mm).
    private double m_lengthStroke;        //!< Processable length to tool. Maybe upper limit of value setting.
    private Int32 m_flgStay;              //!< Create new zone if the same tool is used again in new zone.
    private Int32 m_storageNo;            //!< Serial number corresponding to AP100 return code.
    private Int32 m_flgStation;           //!< Whether given machine has station.
    private Int32 m_stationNo;            //!< Number of station this tool is stored.
    private double m_dieClearance;        //!< Minimum space to secure for tool and die.

    public UsedToolManaged()
    {
        // -1 lies outside any list index, so a new tool entry matches no list position until
        // IndexOfList is set.
        m_indexOfList = -1;
        m_atcHolder = 0;
        // Only 0 and 1 are documented. The default 0 selects the ATC holder rather than ATC-H0.
        m_flgAtcZone = 0;
        m_TNo = 0;
        // An integer, unlike the double tool dimensions. No unit is stated.
        m_range = 0;
        m_toolShape = 0;
        m_dimensionX = 0.0;
        m_dimensionY = 0.0;
        m_dimensionZ = 0.0;
        m_angleMnf = 0.0;
        m_toolName = String.Empty;
        m_shapeSubCode = 0;
        m_airBlowFlg = 0;
        // MCode1 and MCode2 default to 0. Both are user-specified, and nothing here checks that
        // they differ or are valid M-codes.
        m_MCode1 = 0;
        m_MCode2 = 0;
        m_flgUses = 0;
        // Holds meaning only with FlgUses set, per its comment. Otherwise its 0.0 default is not
        // an angle to apply.
        m_angTool = 0.0;
        m_aiFlg = 0;
        // Its comment ties it to the y-range, yet it is a plain stored value that nothing here
        // recomputes.
        m_ecTool = 0;
        m_axisSpeed = 0;
        m_toolType = 0;
        m_upDownMCode = 0;
        // An integer count of 0.05 mm steps, per its comment. For example, 20 stands for 1.00 mm
        // and 3 for 0.15 mm.
        m_mnfPattern = 0;
        // Stroke length is a double in its own field. Nothing here limits other values to it.
        m_lengthStroke = 0.0;
        m_flgStay = 0;
        m_storageNo = 0;
        m_flgStation = 0;
        // Meaningful only when flgStation says the machine has a station. It defaults to 0 either
        // way.
        m_stationNo = 0;
        // Minimum space between tool and die. The 0.0 default asks for no clearance.
        m_dieClearance = 0.0;
    }

    public Int32 IndexOfList
    {
        get { return m_indexOfList; }
        set { m_indexOfList = value; }
    }

    /// <summary>
    /// ATC holder number used.
    /// </summary>
    public Int32 AtcHolder
    {
        get { return m_atcHolder; }
        set { m_atcHolder = value; }
    }

    /// <summary>
    /// About use ATC-H0.
    /// 0: use ATC-Holder
    /// 1: use ATC-H0
    /// </summary>
    public Int32 FlgAtcZone
    {
        get { return m_flgAtcZone; }
        set { m_flgAtcZone = value; }
    }


    /// <summary>
    /// Tool number.
    /// </summary>
    public Int32 TNo
    {
        get { return m_TNo; }
        set { m_TNo = value; }
    }

    /// <summary>
    /// Distance to tool of area where tool can be replaced.
    /// </summary>
    public Int32 Range
    {
        get { return m_range; }
        set { m_range = value; }
    }

    /// <summary>
    /// Tool shape.
    /// </summary>
    public Int32 ToolShape
    {
        get { return m_toolShape; }
        set { m_toolShape = value; }
    }

    /// <summary>
    /// Tool dimension X, mm
    /// </summary>
    public double DimensionX
    {
        get { return m_dimensionX; }
        set { m_dimensionX = value; }
    }

    /// <summary>
    /// Tool dimension Y, mm
    /// </summary>
    public double DimensionY
    {
        get { return m_dimensionY; }
        set { m_dimensionY = value; }
    }

    /// <summary>
    /// Tool dimension Z, mm
    /// </summary>
    public double DimensionZ
    {
        get { return m_dimensionZ; }
        set { m_dimensionZ = value; }
    }

    /// <summary>
    /// Tool dimension angle, deg.
    /// </summary>
    public double AngleMnf
    {
        get { return m_angleMnf; }
        set { m_angleMnf = value; }
    }

    /// <summary>
    /// Tool name.
    /// </summary>
    public string ToolName
    {
        get { return m_toolName; }
        // Null passes through this setter, replacing the empty-string default.
        set { m_toolName = value; }
    }

    /// <summary>
    /// Tool sub-shape.
    /// </summary>
    public Int32 ShapeSubCode
    {
        get { return m_shapeSubCode; }
        set { m_shapeSubCode = value; }
    }

    /// <summary>
    /// Uses Air.
    /// </summary>
    public Int32 AirBlowFlg
    {
        get { return m_airBlowFlg; }
        set { m_airBlowFlg = value; }
    }

    /// <summary>
    /// User specified M-code.
    /// </summary>
    public Int32 MCode1
    {
        get { return m_MCode1; }
        set { m_MCode1 = value; }
    }

    /// <summary>
    /// User specified M-code.
    /// </summary>
    public Int32 MCode2
    {
        get { return m_MCode2; }
        set { m_MCode2 = value; }
    }

    /// <summary>
    /// User specified M-code and angle for X-Cut/Z-Bend tool.
    /// </summary>
    public Int32 FlgUses
    {
        get { return m_flgUses; }
        set { m_flgUses = value; }
    }

    /// <summary>
    /// Angle when using Flag above.(deg)
    /// </summary>
    public double AngTool
    {
        get { return m_angTool; }
        set { m_angTool = value; }
    }

    /// <summary>
    /// Whether air bend. Dependent on type.
    /// </summary>
    public Int32 AiFlg
    {
        get { return m_aiFlg; }
        set { m_aiFlg = value; }
    }

    /// <summary>
    /// EC control. Dependent on y-range.
    /// </summary>
    public Int32 EcTool
    {
        get { return m_ecTool; }
        set { m_ecTool = value; }
    }

    /// <summary>
    /// Speed instruction for manufacturing Z-axis.
    /// </summary>
    public Int32 AxisSpeed
    {
        get { return m_axisSpeed; }
        set { m_axisSpeed = value; }
    }

    /// <summary>
    /// User specified machining(Turning, Burring...)
    /// </summary>
    public Int32 ToolType
    {
        get { return m_toolType; }
        set { m_toolType = value; }
    }

    /// <summary>
    /// M code. Whether punch or die is upwards.
    /// </summary>
    public Int32 UpDownMCode
    {
        get { return m_upDownMCode; }
        set { m_upDownMCode = value; }
    }

    /// <summary>
    /// Limited processing dimension(0.05mm).
    /// </summary>
    public Int32 MnfPattern
    {
        get { return m_mnfPattern; }
        set { m_mnfPattern = value; }
    }

    /// <summary>
    /// Processable length to tool. Maybe upper limit of value setting.
    /// </summary>
    public double LengthStroke
    {
        get { return m_lengthStroke; }
        set { m_lengthStroke = value; }
    }

    /// <summary>
    /// Create new zone if the same tool is used again in new zone.
    /// </summary>
    public Int32 FlgStay
    {
        get { return m_flgStay; }
        set { m_flgStay = value; }
    }

    /// <summary>
    /// Serial number corresponding to AP100 return code.
    /// </summary>
    public Int32 StorageNo
    {
        get { return m_storageNo; }
        set { m_storageNo = value; }
    }

    /// <summary>
    /// Whether given machine has station.
    /// </summary>
    public Int32 flgStation
    {
        get { return m_flgStation; }
        set { m_flgStation = value; }
    }

    /// <summary>
    /// Number of station this tool is stored.
    /// </summary>
    public Int32 StationNo
    {
        get { return m_stationNo; }
        set { m_stationNo = value; }
    }

    /// <summary>
    /// Minimum space to secure for tool and die.
    /// </summary>
    public double DieClearance
    {
        get { return m_dieClearance; }
        set { m_dieClearance = value; }
    }
}
