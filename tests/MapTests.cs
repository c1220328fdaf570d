/*
 * Checks Map.LoadMap by writing text to a temporary file and inspecting the parsed crossroads,
 * items and corners; one test mixes row and positioned lines with a blank line, the other expects
 * a FormatException naming any unknown word.
 */
using System;
using System.IO;
using System.Linq;
using MapCreator.RoadElements;
using Xunit;

namespace MapCreator.Tests
{
    public class MapTests
    {
        private static Map Load(string text)
        {
            string fileName = Path.GetTempFileName();
            File.WriteAllText(fileName, text);
            Map map = new Map();
            map.LoadMap(fileName);
            return map;
        }

        [Fact]
        public void LoadsCrossRoadsItemsAndCircles()
        {
            // The blank line is skipped, so four entries result; the lone Bank has fewer than
            // three words and stays a row tile.
            Map map = Load("InterSection TrafficLight Bunny\nBank StopSign\n\n120 60.5 InterSection Bunny\nBank\n");

            Assert.Equal(new[] { typeof(InterSection), typeof(Bank), typeof(InterSection), typeof(Bank) },
                map.CrossRoads.Select(c => c.Road.GetType()));
            Assert.Equal(new[] { typeof(TrafficLight), typeof(Bunny) },
                map.CrossRoads[0].Road.OnTheRoad.Select(i => i.GetType()));
            Assert.IsType<StopSign>(Assert.Single(map.CrossRoads[1].Road.OnTheRoad));
            Assert.Null(map.CrossRoads[0].Corner);
            Assert.Equal(new[] { 120, 60.5 }, map.CrossRoads[2].Corner);
            Assert.Empty(map.CrossRoads[3].Road.OnTheRoad);
        }

        [Fact]
        public void UnknownWordThrowsFormatExceptionNamingIt()
        {
            Assert.Contains("Tree", Assert.Throws<FormatException>(() => Load("Bank Tree")).Message);
            // Two leading numbers make index 2 the kind word, so Castle fails there.
            Assert.Contains("Castle", Assert.Throws<FormatException>(() => Load("1 2 Castle Bunny")).Message);
        }
    }
}
