using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Controls;

using MapCreator.RoadElements;

namespace MapCreator
{
    class Map
    {
        /// <summary>
        /// Crossroads in file order; Corner is the top-left x and y of a circle, or null for a row
        /// tile.
        /// </summary>
        public List<(CrossRoad Road, double[] Corner)> CrossRoads = new List<(CrossRoad Road, double[] Corner)>();

        /// <summary>
        /// One crossroad a line: optional x and y, the crossroad's kind, then the items on it.
        /// </summary>
        public void LoadMap(string fileName)
        {
            foreach (string line in File.ReadAllLines(fileName))
            {
                string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                {
                    continue;
                }

                int kind = 0;
                double[] corner = null;
                double x, y;
                if (words.Length > 2
                    && double.TryParse(words[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
                    && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                {
                    corner = new[] { x, y };
                    kind = 2;
                }

                CrossRoad road;
                switch (words[kind])
                {
                    case "InterSection": road = new InterSection(); break;
                    case "Bank": road = new Bank(); break;
                    default: throw new FormatException("Unknown crossroad: " + words[kind]);
                }

                for (int i = kind + 1; i < words.Length; i++)
                {
                    switch (words[i])
                    {
                        case "TrafficLight": road.OnTheRoad.Add(new TrafficLight()); break;
                        case "StopSign": road.OnTheRoad.Add(new StopSign()); break;
                        case "Bunny": road.OnTheRoad.Add(new Bunny()); break;
                        default: throw new FormatException("Unknown item: " + words[i]);
                    }
                }

                CrossRoads.Add((road, corner));
            }
        }

        /// <summary>
        /// Circles are drawn at their corner; row tiles take slots 0, 1, 2, ... in file order.
        /// </summary>
        public void Draw(ref Canvas paintField)
        {
            int fieldNum = 0;
            foreach (var crossRoad in CrossRoads)
            {
                if (crossRoad.Corner == null)
                {
                    crossRoad.Road.Draw(ref paintField, fieldNum++);
                }
                else
                {
                    crossRoad.Road.Draw(ref paintField, crossRoad.Corner[0], crossRoad.Corner[1]);
                }
            }
        }
    }
}
