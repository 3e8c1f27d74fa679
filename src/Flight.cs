using System;
using System.Collections;

namespace ASB
{
    /// <summary>
    /// Flight Class - This is the abstraction of one flight, which actually consists of 
    /// filling the whole scoreboard screen. A flight includes 8 Circles, each with at
    /// most 4 teams which have a score for 12 weeks. The scoring information has been
    /// encapsulated in the Circle and Team classes. This is the group of Circles that
    /// make up a flight, as well as the title of the flight.
    /// </summary>
    public class Flight
    {
        #region CLASS DECLARATION SECTION .............................
        /// <summary>
        /// Constructor - Initializes the list of circles and their preliminary names.
        /// </summary>
        /// <param name="inFlightName">String flight name</param>
        public Flight( string inFlightName )
        {
            // Initialize Main Flight Name
            flightName = inFlightName;
            // Initialize Array of Circles First Clear All Scores To 0
            circles = new ArrayList(8);
            // Eight circles named "Circle 1" to "Circle 8", each with four colored teams.
            for (int i = 0; i < 8; i++)
            {
                circles.Add( new Circle( "Circle " + (i + 1) )  );
            }
        }

        /// <summary>
        /// Leaves circles empty for GetFlights to fill; clearAll requires eight circles, so it
        /// would throw on a flight built this way.
        /// </summary>
        public Flight()
        {
            // Initialize default name
            flightName = "Unassigned";
            // Initialize empty Array of Circles
            circles = new ArrayList(8);
        }
        #endregion

        #region CLASS ATTRIBUTES ......................................
        public string flightName;       // Name of Flight
        /// <summary>
        /// Holds Circle objects. The named constructor always adds eight; a loaded file may hold
        /// any count.
        /// </summary>
        public ArrayList circles;       // Array List of 8 circle objects
        #endregion

        #region PUBLIC METHODS ..........................................
        /// <summary>
        /// clearAll - Clear all points and names in the flight, assigning, for example
        ///     Circle 1, to circles 0 - 7 with no points.
        /// </summary>
        public void clearAll()
        {
            Circle c;
            // Assumes at least eight circles; with fewer, circles[i] throws, and any circles past
            // the eighth are not cleared.
            for (int i = 0; i < 8; i++)
            {
                c = (Circle)circles[i];
                c.clearAll();
                // Resets the name to match its position, for example index 0 becomes "Circle 1".
                c.circleName = "Circle " + (i + 1);
            }
        }

        #endregion
    }
}
