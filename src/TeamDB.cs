using System;
using System.Collections;
using System.Text;
using System.Xml;

namespace ASB
{
    /// <summary>
    /// TeamDB - This class is used for reading and writing the XML database
    ///    file for the AWANA Scoreboard application. It can retrieve all the
    ///    flight, circle, team, and scoring information used by the Scoreboard.
    /// </summary>
    public class TeamDB
    {
        #region CLASS DECLARATION SECTION ...........................................

        /// <summary>
        /// Empty Constructor
        /// </summary>
        public TeamDB()
        {
        }

        #endregion
        #region PUBLIC METHODS ......................................................
        /// <summary>
        /// GetFlights - Since the XML file retains all of the scoreboard information, then this
        ///   routine will read the XML database file and extract all of the information. The information
        ///   is returned in an ArrayList filled with Flight objects, which include all of the Circle and
        ///   Team objects. The Team objects include all of the points for all 12 weeks. Very complex data structure,
        ///   but actually quite easy to use once loaded.
        /// </summary>
        /// <param name="path">Full path to the database file on the disk</param>
        /// <returns>ArrayList - ArrayList of all Flights</returns>
        public static ArrayList GetFlights(string path)
        {
            // Each Flight and Circle is rebuilt from the file, so the result does not depend on
            // the default eight-circle layout.
            ArrayList flights = new ArrayList();
            Flight f = null;
            Circle c = null;
            Team t = null;

            // Open Database XML file for reading
            XmlTextReader xml = new XmlTextReader(path);
            try
            {
                // Do not resolve external resources
                xml.XmlResolver = null;
                // Set Whitespace handling
                xml.WhitespaceHandling = WhitespaceHandling.None;

                // Read to first Flight element; a file with none, such as a saved empty list, ends
                // the read with no flights.
                while (xml.Name != "Flight" && !xml.EOF)
                    xml.Read();

                // Loop through Flights
                while (xml.Name == "Flight")
                {
                    // The parameterless constructor leaves the circle list empty; only the circles
                    // found in the file are added.
                    f = new Flight();               // New Flight Object
                    f.circles = new ArrayList();    // New Array of Circle Objects
                    xml.ReadStartElement("Flight"); // Read Flight Element

                    // Retrieve Flight Name
                    f.flightName = xml.ReadElementString("FlightName");

                    // Loop through Circles; a flight with none stops on its own end element, so the
                    // next flight's circles are not taken.
                    while (xml.Name != "Circle" && xml.Name != "Flight")
                        xml.Read();
                    // Circles are read until the next element is not a Circle, so a flight may hold
                    // any number of them.
                    while (xml.Name == "Circle")
                    {
                        // The parameterless Circle has four empty team slots; the loop below fills
                        // every one of them.
                        c = new Circle();               // New Circle Object
                        xml.ReadStartElement("Circle"); // Read Circle Element

                        // Retrieve Circle Name
                        c.circleName = xml.ReadElementString("CircleName");
                        // Retrieve Display Scores Boolean
                        c.displayScores = Convert.ToBoolean(xml.ReadElementString("DisplayScores"));
                    
                        // The circle is added before its teams are read; because it is held by
                        // reference, the teams filled in later still appear in the flight.
                        f.circles.Add(c);   // Add Circle Object to ArrayList
                        // Loop through Teams
                        for (int i = 0; i < 4; i++)
                        {
                            // Exactly four Team elements and exactly twelve TeamScore elements are
                            // expected, in this order. A missing element makes the read throw, and a
                            // non-number fails in Convert.
                            t = new Team();                     // New Team Object
                            xml.ReadStartElement("Team");       // Read Team Element
                            // Read Team Name
                            t.name = xml.ReadElementString("TeamName");
                            // Read Team Color
                            t.color = Convert.ToChar(xml.ReadElementString("TeamColor"));
                            // Read Team Week Scores
                            for (int j = 0; j < 12; j++)
                                t.setScore( j, Convert.ToInt32(xml.ReadElementString("TeamScore")));
                            // Store Team Object in Circle
                            c.teams[i] = t;
                            // Closes Team. Any extra child after the twelfth score makes this call
                            // throw.
                            xml.ReadEndElement();
                        }
                        // Closes Circle, which leaves the reader on the next Circle or on the end of
                        // the Flight.
                        xml.ReadEndElement();
                    
                    }
                    // Closes Flight. The outer loop stops once the next element is no longer Flight.
                    xml.ReadEndElement();
                    flights.Add(f);
                }
            }
            finally
            {
                // The reader is closed on every path, so a file that fails to read is not left
                // open.
                xml.Close();
            }
            // Return ArrayList of Flights
            return flights;
        }

        /// <summary>
        /// SaveFlights - This method will save all of the XML database to a
        ///   file. The beginning is always the path of the XML file to be produced.
        ///   The flights ArrayList contains all the Flight objects, Circle objects
        ///   and Team Objects that can be saved to the XML database.
        /// </summary>
        /// <param name="path">String - Path to file on disk</param>
        /// <param name="flights">ArrayList - Array List of Flight Objects</param>
        public static void SaveFlights(string path, ArrayList flights)
        {
            // Create XML TextWrite
            XmlTextWriter xml = new XmlTextWriter(path, Encoding.UTF8);
            try
            {
                // Indenting only affects the layout of the file; the reader above skips whitespace, so
                // it reads the output the same way.
                xml.Formatting = Formatting.Indented;
                // Open Document
                xml.WriteStartDocument();
                // Open main element
                xml.WriteStartElement("Flights");

                Flight f = null;
                Circle c = null;
                Team t = null;
                // The element order must match GetFlights exactly, because that method reads elements
                // by position, not by name lookup.
                for (int i = 0; i < flights.Count; i++)
                {
                    f = (Flight)flights[i];     // Retrieve Flight Object
                    xml.WriteStartElement("Flight");    // Flight Element

                    // Flight Name
                    xml.WriteElementString("FlightName",f.flightName); // Flight Name

                    for (int j = 0; j < f.circles.Count; j++)
                    {
                        c = (Circle)f.circles[j];   // Retrieve Circle Object
                        xml.WriteStartElement("Circle"); // Circle Element

                        // Circle Name
                        xml.WriteElementString("CircleName",c.circleName);
                        // Display Score Boolean
                        xml.WriteElementString("DisplayScores", c.displayScores.ToString());
                        // Team
                        for (int k = 0; k < 4; k++)
                        {
                            // Every circle must have four non-null teams; an empty slot would throw
                            // here.
                            t = c.teams[k]; // Retrieve Team Object
                            xml.WriteStartElement("Team"); // Team Element

                            // Team Name
                            xml.WriteElementString("TeamName", t.name);
                            // Color
                            xml.WriteElementString("TeamColor", t.color.ToString());
                            // Scores
                            for (int m = 0; m < 12; m++)
                                xml.WriteElementString("TeamScore", t.getScore(m).ToString());

                            // Closes Team.
                            xml.WriteEndElement();
                        }

                        // Closes Circle.
                        xml.WriteEndElement();
                    }
                
                    // Closes Flight.
                    xml.WriteEndElement();
                }
                // End main element
                xml.WriteEndElement();
            }
            finally
            {
                // Close writes out the remaining closing tags and releases the file, also when
                // a write above throws.
                xml.Close();
            }
        }

        #endregion
    }
}
