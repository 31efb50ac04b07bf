/*
 * Holds the data passed around a lighting analysis as plain classes of strings, numbers and lists.
 * LightingAnalysisInfo carries what is known before submittal, and LightingAnalysisResults is the
 * root of a tree of outputs. A results object holds AnalysisRun entries. Each run holds one
 * LocationInfo, RaasJobInfo entries with their grid geometry and hourly environment records, and
 * AnalysisResult entries broken down by BuildingLevel, then by rooms, reference objects and point
 * results. The classes have no logic beyond constructors that set defaults and properties that
 * read or replace backing fields, so any list can be swapped wholesale through its setter.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PrivaNex
{
    /// <summary>
    /// This class represents the foreknowledge that the analysis code
    /// has before it creates the submittal for RaaS.  The Revit plug-in
    /// gathers this info from the user prior to submitting for analysis.
    /// </summary>
    public class LightingAnalysisInfo
    {
        /// <summary>
        /// These auto-properties leave the three strings null until set, unlike most string fields
        /// below, which default to empty strings. FloorToJobIdMaps starts as an empty list, so
        /// callers can Add to it without a null check.
        /// </summary>
        public string JsonSubmittal { get; set; }
        public string WeatherStationId { get; set; }
        public List < FloorJobMap > FloorToJobIdMaps { get; set; } = new List < FloorJobMap >();
        public string RevitModelName { get; set; }

        public LightingAnalysisInfo() {}
    }

    /// <summary>
    /// Ties one floor, by its level id, to the job id it was submitted under.
    /// </summary>
    [Serializable]
    public class FloorJobMap
    {
        /// <summary>
        /// Both ids start as empty strings, so a map built here and never filled reads back empty
        /// strings rather than null.
        /// </summary>
        public FloorJobMap()
        {
            levelId = "";
            jobId = "";
        }
        public string LevelId
            { get { return levelId; } set { levelId = value; } }
        public string JobId
            { get { return jobId; } set { jobId = value; } }

        #region Class Variables
        private string levelId;
        private string jobId;
        #endregion
    }
    #region [ Lighting Analysis Output Results ]

    /// <summary>
    /// Root of the output tree: it names the model and the document the results belong to and holds
    /// the list of analysis runs. The constructor starts that list empty, so runs can be appended
    /// at once.
    /// </summary>
    [Serializable]
    public class LightingAnalysisResults
    {
        public LightingAnalysisResults()
        {
            currModelName = "";
            documentGuid = "";
            analysisRuns = new List<AnalysisRun>();
        }
        /// <summary>
        /// The setter replaces the list object itself, so code still holding the previous list will
        /// not see runs added to the new one.
        /// </summary>
        public List<AnalysisRun> AnalysisRuns
        {
            get { return analysisRuns; }
            set { analysisRuns = value; }
        }
        public string CurrentModelName
        {
            get { return currModelName; }
            set { currModelName = value; }
        }
        public string DocumentGuid
        {
            get { return documentGuid; }
            set { documentGuid = value; }
        }

        #region Class Variables
        private string currModelName;
        private string documentGuid;
        private List<AnalysisRun> analysisRuns;
        #endregion
    }

    /// <summary>
    /// One analysis run: the model, weather station, type, date and submitted JSON it was made
    /// with, the site location, the jobs it was sent as, and the results for it. The date is kept
    /// as a string, so nothing here parses or orders runs by date.
    /// </summary>
    [Serializable]
    public class AnalysisRun
    {
        /// <summary>
        /// Strings start empty and the three reference members start as fresh objects, so a new run
        /// can be filled without null checks.
        /// </summary>
        public AnalysisRun()
        {
            rvtModelName = "";
            weatherStnId = "";
            analysisType = "";
            analysisDate = "";
            jsonSubmital = "";
            locationInfo = new LocationInfo();
            raasJobInfos = new List<RaasJobInfo>();
            analsResults = new List<AnalysisResult>();
        }
        /// <summary>
        /// Copies the run's inputs but not its results. The strings carry over unchanged, but
        /// LocationInfo and RaasJobInfos are assigned by reference, so the new run and aRunToCopy
        /// share one location object and one job list, and a change through either shows in both.
        /// Only AnalysisResults starts as a new empty list, so results added to the copy do not
        /// appear on aRunToCopy. A null argument throws NullReferenceException on the first
        /// property read.
        /// </summary>
        public AnalysisRun(AnalysisRun aRunToCopy)
        {
            rvtModelName = aRunToCopy.RevitModelName;
            weatherStnId = aRunToCopy.WeatherStationId;
            analysisType = aRunToCopy.AnalysisType;
            analysisDate = aRunToCopy.AnalysisDate;
            jsonSubmital = aRunToCopy.JsonSubmittal;
            locationInfo = aRunToCopy.LocationInfo;
            raasJobInfos = aRunToCopy.RaasJobInfos;
            analsResults = new List<AnalysisResult>();
        }
        public string RevitModelName 
            { get { return rvtModelName; } set { rvtModelName = value; } }
        public string WeatherStationId
            { get { return weatherStnId; } set { weatherStnId = value; } }
        public string AnalysisType
            { get { return analysisType; } set { analysisType = value; } }
        public string AnalysisDate
            { get { return analysisDate; } set { analysisDate = value; } }
        public string JsonSubmittal
            { get { return jsonSubmital; } set { jsonSubmital = value; } }
        public LocationInfo LocationInfo 
            { get { return locationInfo; } set { locationInfo = value; } }
        public List<RaasJobInfo> RaasJobInfos
            { get { return raasJobInfos; } set { raasJobInfos = value; } }
        public List<AnalysisResult> AnalysisResults
            { get { return analsResults; } set { analsResults = value; } }

        #region Class Variables
        private string rvtModelName;
        private string weatherStnId;
        private string analysisType;
        private string analysisDate;
        private string jsonSubmital;
        private LocationInfo locationInfo;
        private List<RaasJobInfo> raasJobInfos;
        private List<AnalysisResult> analsResults;
        #endregion
    }

    /// <summary>
    /// Site description for a run. The constructor sets placeName to "Undefined", the time zone to
    /// -8.0, and latitude and longitude to 0.0. These values stay in effect until the location is
    /// set.
    /// </summary>
    [Serializable]
    public class LocationInfo
    {
        public LocationInfo()
        {
            placeName = "Undefined";
            timeZone = -8.0;
            latitude = 0.0;
            longitude = 0.0;
        }
        /// <summary>
        /// Field-by-field copy of one string and three doubles, so the new object shares no mutable
        /// state with lInfoToCopy. This differs from the location shared by the AnalysisRun copy
        /// constructor.
        /// </summary>
        public LocationInfo(LocationInfo lInfoToCopy)
        {
            placeName = lInfoToCopy.PlaceName;
            timeZone = lInfoToCopy.TimeZone;
            latitude = lInfoToCopy.Latitude;
            longitude = lInfoToCopy.Longitude;
        }
        public string PlaceName
            { get { return placeName; } set { placeName = value; } }
        public double TimeZone
            { get { return timeZone; } set { timeZone = value; } }
        public double Latitude
            { get { return latitude; } set { latitude = value; } }
        public double Longitude
            { get { return longitude; } set { longitude = value; } }

        #region Class Variables
        private string placeName;
        private double timeZone;
        private double latitude;
        private double longitude;
        #endregion
    }

    /// <summary>
    /// One job the run was submitted as, identified by JobId, with its SdfPath, the analysis grids
    /// and the environment records attached to it.
    /// </summary>
    [Serializable]
    public class RaasJobInfo
    {
        public RaasJobInfo()
        {
            jobId = "";
            sdfPath = "";
            raasGridInfos = new List<RaasGridInfo>();
            // Both lists start empty, so grids and environment records can be added straight away.
            // Each setter swaps in the caller's list object as it is.
            raasEnviroInfos = new List<RaasEnviroInfo>();
        }
        public string JobId
            { get { return jobId; } set { jobId = value; } }
        public string SdfPath
            { get { return sdfPath; } set { sdfPath = value; } }
        public List<RaasGridInfo> RaasGrids
            { get { return raasGridInfos; } set { raasGridInfos = value; } }
        public List<RaasEnviroInfo>  RaasEnvironments
            { get { return raasEnviroInfos; } set { raasEnviroInfos = value; } }

        #region Class Variables
        private string jobId;
        private string sdfPath;
        private List<RaasGridInfo> raasGridInfos;
        private List<RaasEnviroInfo> raasEnviroInfos;
        #endregion
    }
    /// <summary>
    /// A set of reference objects grouped under one analysis offset. AnalysisOffset starts at -1.0
    /// and stays there until a caller sets it, so a grid whose offset was never filled reports
    /// -1.0.
    /// </summary>
    [Serializable]
    public class RaasGridInfo
    {
        public RaasGridInfo()
        {
            analysisOffset = -1.0;
            refObjects = new List<RefObject>();
        }

        public List<RefObject> RefObjects
            { get { return refObjects; } set { refObjects = value; } }
        public double AnalysisOffset
            { get { return analysisOffset; } set { analysisOffset = value; } }

        #region Class Variables
        private double analysisOffset;
        private List<RefObject> refObjects;
        #endregion
    }

    /// <summary>
    /// A model element referenced by a grid, with its type, name and id, the level it sits on, and
    /// the surfaces that describe its geometry.
    /// </summary>
    [Serializable]
    public class RefObject
    {
        public RefObject()
        {
            objectType = "";
            objectName = "";
            objectId = "";
            levelName = "";
            // LevelName and LevelId are stored separately, and nothing in this class keeps the two
            // consistent with each other.
            levelId = "";
            refSurfaces = new List<RefSurface>();
        }

        public string ObjectType
            { get { return objectType; } set { objectType = value; } }
        public string ObjectName
            { get { return objectName; } set { objectName = value; } }
        public string ObjectId
            { get { return objectId; } set { objectId = value; } }
        public string LevelId 
            { get { return levelId; } set { levelId = value; } }
        public string LevelName
            { get { return levelName; } set { levelName = value; } }
        public List < RefSurface > RefSurfaces 
            { get { return refSurfaces; } set { refSurfaces = value; } }

        #region Class Variables
        private string objectType;
        private string objectName;
        private string objectId;
        private string levelName;
        private string levelId;
        private List<RefSurface> refSurfaces;
        #endregion
    }

    /// <summary>
    /// A surface described as a list of PolyLoop outlines.
    /// </summary>
    [Serializable]
    public class RefSurface
    {
        public RefSurface()
        {
            refPolyLoops = new List<PolyLoop>();
        }
        /// <summary>
        /// Chains to this() and then replaces the list that call made with loops. The surface
        /// therefore keeps the caller's list itself, not a copy, so later changes to that list show
        /// in the surface, and a null loops leaves RefPolyLoops null.
        /// </summary>
        public RefSurface(List<PolyLoop> loops) : this() 
            { refPolyLoops = loops; }

        public List<PolyLoop> RefPolyLoops
            { get { return refPolyLoops; } set { refPolyLoops = value; } }

        #region Class Variables
        private List<PolyLoop> refPolyLoops;
        #endregion
    }

    /// <summary>
    /// An ordered list of points. The property is named CartesianPoint, although it returns the
    /// whole list rather than a single point.
    /// </summary>
    [Serializable]
    public class PolyLoop
    {
        public PolyLoop()
        {
            refSurfaceCartesianPoints = new List<CartesianPoint>();
        }
        /// <summary>
        /// Same pattern as the RefSurface list constructor: pts is stored as given, not copied, and
        /// a null pts leaves the list null.
        /// </summary>
        public PolyLoop(List<CartesianPoint> pts) : this() 
            { refSurfaceCartesianPoints = pts; }

        public List<CartesianPoint> CartesianPoint
            { get { return refSurfaceCartesianPoints; } set { refSurfaceCartesianPoints = value; } }

        #region Class Variables
        private List<CartesianPoint> refSurfaceCartesianPoints;
        #endregion
    }

    /// <summary>
    /// A point stored as a list of doubles rather than as named fields, so the type does not fix
    /// the number of values. The three-argument constructor puts x, y and z at index 0, 1 and 2.
    /// </summary>
    [Serializable]
    public class CartesianPoint
    {
        public CartesianPoint()
        {
            refPointCoordinates = new List<double>();
        }
        /// <summary>
        /// Does not chain to this(), so vals becomes the coordinate list directly, with no copy and
        /// no length check. A two-element list or a null list is kept as it is.
        /// </summary>
        public CartesianPoint(List<double> vals)
            { refPointCoordinates = vals; }
        /// <summary>
        /// Chains to this() first so that the list exists before the Add calls; without the
        /// chaining those calls would throw NullReferenceException. For example,
        /// CartesianPoint(1.5, 2.0, 0.0) gives Coordinate [1.5, 2.0, 0.0].
        /// </summary>
        public CartesianPoint(double x, double y, double z) : this()
        {
            refPointCoordinates.Add(x);
            refPointCoordinates.Add(y);
            refPointCoordinates.Add(z);
        }

        public List<double> Coordinate
            { get { return refPointCoordinates; } set { refPointCoordinates = value; } }

        #region Class Variables
        private List<double> refPointCoordinates;
        #endregion
    }

    /// <summary>
    /// One environment record of six integers, each starting at 0. A record that is never filled
    /// reads year 0, month 0, day 0, which is no calendar date, and nothing here checks that month,
    /// day or hour fall in range.
    /// </summary>
    [Serializable]
    public class RaasEnviroInfo
    {
        public RaasEnviroInfo()
        {
           year = 0;
           month = 0;
           day = 0;
           hour = 0;
           dni = 0;
           dhi = 0;
        }
        public int Year
            { get{return year;} set{year = value;} }
        public int Month
            { get{return month;} set{month = value;} }
        public int Day
            { get{return day;} set{day = value;} }
        public int Hour
            { get{return hour;} set{hour = value;} }
        public int Dni
            { get{return dni;} set{dni = value;} }
        public int Dhi
            { get{return dhi;} set{dhi = value;} }

        #region Class Variables
        private int year;
        private int month;
        private int day;
        private int hour;
        private int dni;
        private int dhi;
        #endregion
    }

    /// <summary>
    /// Results of one result type for the whole building, with the per-level breakdown in
    /// BuildingLevels. The constructor sets only the two lists: ResultType starts null and every
    /// threshold starts at 0. A reader therefore cannot tell a threshold that was never set from
    /// one set to 0.
    /// </summary>
    [Serializable]
    public class AnalysisResult
    {
        public AnalysisResult() 
        { 
            buildingResults = new List<Result>();
            buildingLevels = new List<BuildingLevel>();
        }
        public List<Result> BuildingResults 
            { get { return buildingResults; } set { buildingResults = value; } }
        public List<BuildingLevel>  BuildingLevels
            { get { return buildingLevels; } set { buildingLevels = value; } }

        public string ResultType
            { get { return resultType; } set { resultType = value; } }
        public double MinIllumThreshold
            { get { return minIllumThreshold; } set { minIllumThreshold = value; } }
        public double MaxIllumThreshold
            { get { return maxIllumThreshold; } set { maxIllumThreshold = value; } }
        public int MinSolarAccessHours
            { get { return minSolarAccessHours; } set { minSolarAccessHours = value; } }
        public int DirectSolarIllumThreshold
            { get { return directSolarIllumThreshold; } set { directSolarIllumThreshold = value; } }
        public int SdaIllumThreshold
            { get { return sdaIllumThreshold; } set { sdaIllumThreshold = value; } }
        public int SdaHrsThreshold
            { get { return sdaHrsThreshold; } set { sdaHrsThreshold = value; } }
        public int AseIllumThreshold
            { get { return aseIllumThreshold; } set { aseIllumThreshold = value; } }
        public int AseHrsThreshold
            { get { return aseHrsThreshold; } set { aseHrsThreshold = value; } }
        public int Percent1ptThreshold
            { get { return percent1ptThreshold; } set { percent1ptThreshold = value; } }
        public int Percent2ptThreshold
            { get { return percent2ptThreshold; } set { percent2ptThreshold = value; } }
        public int Percent3ptThreshold
            { get { return percent3ptThreshold; } set { percent3ptThreshold = value; } }
        public int PercentAseFailThreshold
            { get { return percentAseFailThreshold; } set { percentAseFailThreshold = value; } }

            #region Class Variables
        private string resultType;
        private double minIllumThreshold;
        private double maxIllumThreshold;
        private int minSolarAccessHours;
        private int directSolarIllumThreshold;
        private int sdaIllumThreshold;
        private int sdaHrsThreshold;
        private int aseIllumThreshold;
        private int aseHrsThreshold;
        private int percent1ptThreshold;
        private int percent2ptThreshold;
        private int percent3ptThreshold;
        private int percentAseFailThreshold;
        private List<Result> buildingResults;
        private List<BuildingLevel> buildingLevels;
        #endregion
    }

    /// <summary>
    /// A named value with a unit and a description. It carries two separate numbers: Value, set by
    /// the first three constructors, and RValue, set only by Result(double) and otherwise left at
    /// its field default of -1.
    /// </summary>
    [Serializable]
    public class Result
    {
        public Result() 
        {
            resultName = "";
            resultUnit = "";
            resultDescr = "";
            resultValue = 0.0;
        }
        public Result(string name, string unit, string descr, double value)
        {
            resultName = name;
            resultUnit = unit;
            resultDescr = descr;
            resultValue = value;
        }
        /// <summary>
        /// Name and value only; Unit and Description are set to empty strings rather than left
        /// null.
        /// </summary>
        public Result(string name, double value)
        {
            resultName = name;
            resultValue = value;
            resultUnit = "";
            resultDescr = "";
        }
        /// <summary>
        /// Sets only rValue, leaving the three strings null and Value at 0.0. For example, new
        /// Result(42.0) gives RValue 42.0, Value 0.0 and Name null. By contrast, new Result("x",
        /// 42.0) gives Value 42.0, RValue -1, and empty Unit and Description.
        /// </summary>
        public Result(double val)
            { rValue = val; }

        public string Name 
            { get { return resultName; } set { resultName = value; } }
        public string Unit 
            { get { return resultUnit; } set { resultUnit = value; } }
        public string Description
            { get { return resultDescr; } set { resultDescr = value; } }
        public double Value 
            { get { return resultValue; } set { resultValue = value; } }
        
        public double RValue
            { get { return rValue; } set { rValue = value; } }

            #region Class Variables
        private string resultName;
        private string resultUnit;
        private string resultDescr;
        private double resultValue;

        /// <summary>
        /// The initializer runs before every constructor body, so -1 remains unless Result(double)
        /// overwrites it.
        /// </summary>
        private double rValue = -1;
        #endregion
    }

    /// <summary>
    /// Results for one building level: its name, id and elevation, results for the whole level, and
    /// breakdowns by reference object, by room and by point. Elevation starts at -1 until set, and
    /// all four lists start empty.
    /// </summary>
    [Serializable]
    public class BuildingLevel
    {
        public BuildingLevel()
        {
            levelName = "";
            levelId = "";
            levelElev = -1;
            levelResults = new List<Result>();
            levelRefObjects = new List<LevelRefObject>();
            levelRooms = new List<RoomObject>();
            levelPointResults = new List<PointResult>();
        }
        public string Name
            { get { return levelName; } set { levelName = value; } }
        public string Id
            { get { return levelId; } set { levelId = value; } }
        public double Elevation
            { get { return levelElev; } set { levelElev = value; } }
        public List<Result> LevelResults
            { get { return levelResults; } set { levelResults = value; } }
        public List<LevelRefObject> LevelRefObjects
            { get { return levelRefObjects; } set { levelRefObjects = value; } }
        public List< RoomObject > Rooms
            { get { return levelRooms; } set { levelRooms = value; } }
        public List< PointResult > PointResults
            { get { return levelPointResults; } set { levelPointResults = value; } }

            #region Class Variables
        private string levelName;
        private string levelId;
        private double levelElev;

        private List<Result> levelResults;
        private List<LevelRefObject> levelRefObjects;
        private List<RoomObject> levelRooms;
        private List<PointResult> levelPointResults;
        #endregion
    }
    /// <summary>
    /// A reference object as it appears in a level's results, with its area, the surfaces that make
    /// it up, its results and its point results. The id starts empty and the area starts at 0.0.
    /// </summary>
    [Serializable]
    public class LevelRefObject
    {
        public LevelRefObject()
        {
            objectId = "";
            objectArea = 0.0;
            refSurfaceGeometrys = new List<RefSurface>();
            refSurfaceResults = new List<Result>();
            refSurfacePointResults = new List<PointResult>();
        }
        public string Id
            { get { return objectId; } set { objectId = value; } }
        public double Area
            { get { return objectArea; } set { objectArea = value; } }
        public List < RefSurface > RefSurfaces
            { get { return refSurfaceGeometrys; } set { refSurfaceGeometrys = value; } }
        public List < Result > Results
            { get { return refSurfaceResults; } set { refSurfaceResults = value; } }
        public List<PointResult> PointResults
            { get { return refSurfacePointResults; } set { refSurfacePointResults = value; } }

            #region Class Variables
        private string objectId;
        private double objectArea;

        private List<RefSurface> refSurfaceGeometrys;
        private List<Result> refSurfaceResults;
        private List<PointResult> refSurfacePointResults;
        #endregion
    }

    /// <summary>
    /// A room on a level. A new room is included in daylighting and has no automated shades until
    /// these are set otherwise. RoomArea starts at 0.0 and the three lists start empty.
    /// </summary>
    [Serializable]
    public class RoomObject 
    {
        public RoomObject()
        {
            roomName = "";
            roomId = "";
            roomArea = 0.0;
            includedInDaylighting = true;
            automatedShades = false;
            roomSurfaces = new List<RefSurface>();
            roomResults = new List<Result>();
            roomPointResults = new List<PointResult>();
        }
        public string Name
            { get { return roomName; } set { roomName = value; } }
        public string Id
            { get { return roomId; } set { roomId = value; } }
        /// <summary>
        /// The property name IncludeInDaylighting differs from its field name
        /// includedInDaylighting; callers use the property name.
        /// </summary>
        public bool IncludeInDaylighting
            { get { return includedInDaylighting; } set { includedInDaylighting = value; } }
        public bool AutomatedShades
            { get { return automatedShades; } set { automatedShades = value; } }
        public double RoomArea
            { get { return roomArea; } set { roomArea = value; } }
        public List < RefSurface > RoomSurfaces
            { get { return roomSurfaces; } set { roomSurfaces = value; } }
        public List < Result > Results
            { get { return roomResults; } set { roomResults = value; } }
        public List<PointResult> PointResults
            { get { return roomPointResults; } set { roomPointResults = value; } }

            #region Class Variables
        private string roomName;
        private string roomId;
        private bool includedInDaylighting;
        private bool automatedShades;
        private double roomArea;

        private List<RefSurface> roomSurfaces;
        private List<Result> roomResults;
        private List<PointResult> roomPointResults;
        #endregion
    }

    /// <summary>
    /// Values recorded at a single location. Both constructors create a new location and an empty
    /// Values list, so neither member starts null.
    /// </summary>
    [Serializable]
    public class PointResult
    {
        public PointResult() 
        {
            pointLocation = new PtLocation();
            pointValues = new List<Result>();
        }
        /// <summary>
        /// Builds the location through PtLocation(x, y, z), so RoomId starts empty and the
        /// coordinates go into named X, Y and Z rather than into a list as with CartesianPoint.
        /// </summary>
        public PointResult(double x, double y, double z)
        {
            pointLocation = new PtLocation(x, y, z);
            pointValues   = new List<Result>();
        }

        public PtLocation   Location
            { get { return pointLocation; } set { pointLocation = value; } }
        public List<Result> Values
            { get { return pointValues; } set { pointValues = value; } }

            #region Class Variables
        private PtLocation pointLocation;
        private List<Result> pointValues;
        #endregion
    }

    /// <summary>
    /// Where a point result lies: the room it belongs to, by id, and its coordinates. Both
    /// constructors set RoomId to an empty string, so a point is tied to a room only after a caller
    /// sets RoomId.
    /// </summary>
    [Serializable]
    public class PtLocation
    {
        public PtLocation() 
        {
            roomId = "";
            ptCartesianPoint = new PtCartesianPoint();
        }
        public PtLocation(double x, double y, double z)
        {
            roomId = "";
            ptCartesianPoint = new PtCartesianPoint(x,y,z);
        }

        public string RoomId 
            { get { return roomId; } set { roomId = value; } }
        public PtCartesianPoint CartesianPoint
            { get { return ptCartesianPoint; } set { ptCartesianPoint = value; } }

            #region Class Variables
        private string roomId;
        private PtCartesianPoint ptCartesianPoint;
        #endregion
    }
    /// <summary>
    /// A point with exactly three named components, X, Y and Z. Unlike CartesianPoint, it cannot
    /// hold more or fewer than three values.
    /// </summary>
    [Serializable]
    public class PtCartesianPoint
    {
        /// <summary>
        /// The chained assignment sets dz to 0.0 first and then passes the same value on to dy and
        /// dx.
        /// </summary>
        public PtCartesianPoint() 
            { dx = dy = dz = 0.0; }
        public PtCartesianPoint(double x, double y, double z)
        {
            dx = x;
            dy = y;
            dz = z;
        }

        public double X
            { get { return dx; } set { dx = value; } }
        public double Y
            { get { return dy; } set { dy = value; } }
        public double Z
            { get { return dz; } set { dz = value; } }

            #region Class Variables
        private double dx;
        private double dy;
        private double dz;
        #endregion
    }
    #endregion
}
