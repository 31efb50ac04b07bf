/*
 * Tests for the lighting-results types: the display labels come from resources, and a full results
 * tree of run, result, level, room, reference object and point result keeps its values through
 * XmlSerializer serialization and back.
 */
using System.IO;
using System.Xml.Serialization;
using PrivaNex;
using Xunit;

namespace Tests
{
    public class PrivaNexTests
    {
        [Fact]
        public void ResultLabelsComeFromResources()
        {
            Assert.Equal("Area Above", Resources.AMAreaAbove);
            Assert.Equal("ASE (hrs)", Resources.ASEHours);
            Assert.Equal("Total Floor Area (m2)", Resources.TotalFloorArea);
            Assert.Equal("LEED Credit (SDA + ASE)", Resources.RoomPercentBothPass);
        }

        [Fact]
        public void ResultsTreeSurvivesXmlRoundTrip()
        {
            // The three constructor values become the location's cartesian X, Y and Z, which are
            // checked after the round trip.
            var point = new PointResult(1, 2, 3);
            point.Location.RoomId = "r1";
            // The four-argument Result takes name, unit, an empty third string, and value. The
            // two-argument form at the room takes name and value.
            point.Values.Add(new Result("Illuminance", "lux", "", 512.5));
            // IncludeInDaylighting is set to false so the round trip shows that the false value
            // survives.
            var room = new RoomObject { Name = "Office", Id = "r1", RoomArea = 20, IncludeInDaylighting = false };
            room.Results.Add(new Result("sDA", 55));
            var level = new BuildingLevel { Name = "Level 1", Id = "L1", Elevation = 3.5 };
            level.Rooms.Add(room);
            level.LevelRefObjects.Add(new LevelRefObject { Id = "o1", Area = 4 });
            level.PointResults.Add(point);
            var result = new AnalysisResult { ResultType = "sDA", MinIllumThreshold = 300, SdaHrsThreshold = 50 };
            result.BuildingLevels.Add(level);
            var run = new AnalysisRun { AnalysisType = "sDA" };
            run.AnalysisResults.Add(result);
            var results = new LightingAnalysisResults { CurrentModelName = "model" };
            results.AnalysisRuns.Add(run);

            var serializer = new XmlSerializer(typeof(LightingAnalysisResults));
            var text = new StringWriter();
            serializer.Serialize(text, results);
            var back = (LightingAnalysisResults)serializer.Deserialize(new StringReader(text.ToString()));

            AnalysisResult read = back.AnalysisRuns[0].AnalysisResults[0];
            // MinIllumThreshold compares as a double and SdaHrsThreshold as an int.
            Assert.Equal(("model", "sDA", 300.0, 50), (back.CurrentModelName, read.ResultType, read.MinIllumThreshold, read.SdaHrsThreshold));
            BuildingLevel readLevel = read.BuildingLevels[0];
            Assert.Equal(("Level 1", 3.5, "o1"), (readLevel.Name, readLevel.Elevation, readLevel.LevelRefObjects[0].Id));
            Assert.Equal(("Office", false, 55.0), (readLevel.Rooms[0].Name, readLevel.Rooms[0].IncludeInDaylighting, readLevel.Rooms[0].Results[0].Value));
            Result value = readLevel.PointResults[0].Values[0];
            Assert.Equal(("r1", "Illuminance", "lux", 512.5), (readLevel.PointResults[0].Location.RoomId, value.Name, value.Unit, value.Value));
            PtCartesianPoint location = readLevel.PointResults[0].Location.CartesianPoint;
            Assert.Equal((1.0, 2.0, 3.0), (location.X, location.Y, location.Z));
        }
    }
}
