using System;

namespace ASB
{
    /// <summary>
    /// Circle Class - This is the encapsulation of a group of four teams that make
    ///     up a circle, as well as the name of the circle. The Circle class has been encapsulated
    ///     by the Flight class.
    /// </summary>
    public class Circle
    {
        #region CLASS DECLARATION SECTION .............................
        /// <summary>
        /// Constructor - Passing a name. Clearing all points and assigning default
        ///     team colors for each team.
        /// </summary>
        /// <param name="inCircleName"></param>
        public Circle( string inCircleName )
        {
            circleName = inCircleName;
            displayScores = false;
            // Four slots, each filled below, so teams[k] is never null for a circle built this
            // way.
            teams = new Team[4];
            for (int i = 0; i < 4; i++)
                teams[i] = new Team();
            // Default color order is red, green, blue, yellow by slot.
            teams[0].color = 'R';
            teams[1].color = 'G';
            teams[2].color = 'B';
            teams[3].color = 'Y';
        }
        /// <summary>
        /// Constructor - Without a name. Assigns name by default to Unassigned
        ///     and creates an empty array of four team slots.
        /// </summary>
        public Circle()
        {
            circleName = "Unassigned";
            displayScores = false;
            // The slots stay null until a caller fills them; clearAll and SaveFlights would throw
            // before that.
            teams = new Team[4];
        }
        #endregion

        #region CLASS ATTRIBUTES ......................................

        public bool displayScores;      // Team Scores Displayed During Week
        public string circleName;       // Name of Circle (Circle 1, etc)
        public Team[] teams;            // Array of four team objects

        #endregion

        #region PUBLIC METHODS ..........................................
        /// <summary>
        /// clearAll - Clear all the team points. For each team, give it a default
        ///     color of respective places in the array of teams.
        /// </summary>
        public void clearAll()
        {
            // Scores are hidden again after clearing.
            displayScores = false;
            for (int i = 0; i < 4; i++)
                teams[i].clearAll();
            // Team.clearAll keeps the color, so the defaults are set again here.
            teams[0].color = 'R';
            teams[1].color = 'G';
            teams[2].color = 'B';
            teams[3].color = 'Y';
        }
        #endregion
    }
}
