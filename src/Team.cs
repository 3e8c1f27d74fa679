using System;
using System.Collections.Generic;

namespace ASB
{
    /// <summary>
    /// Team - This class stores all of the information about one team. The
    /// team's name, color and score.
    /// </summary>
    public class Team
    {
        #region CLASS ATTRIBUTES ...........................................

        /// <summary>
        /// Not checked for uniqueness or null; the comparison operators call CompareTo on it, so a
        /// null name throws when totals tie.
        /// </summary>
        public string name;     // Team name
        public char color;      // Team color: Red,Green,Blue,or Yellow
        public int total;       // Total Score of all 12 weeks

        /// <summary>
        /// Always exactly twelve slots; index 0 is the first week and index 11 the last.
        /// </summary>
        private int[] scores;   // List of team scores for all 12 weeks

        #endregion

        #region PUBLIC METHODS AND OPERATORS ................................

        /// <summary>
        /// Constructor - Initialize the points array and the name and total
        ///     fields.
        /// </summary>
        public Team()
        {
            // The array is created here and never replaced, so the Score properties always have
            // twelve slots to read and write.
            scores = new int[12];
            name = "";
            total = 0;
        }

        /// <summary>
        /// clearAll - Clear all 12 scores as well as the name and total. 
        /// </summary>
        public void clearAll()
        {
            name = "";
            total = 0;
            // Color is left as it is; Circle.clearAll assigns the default colors after calling
            // this.
            for (int i = 0; i < 12; i++)
                scores[i] = 0;
        }

        /// <summary>
        /// getScore - This method is used to return one of the team scores
        ///     based on the index integer.
        ///     
        /// </summary>
        /// <param name="index">Integer Week index 0-11</param>
        /// <returns></returns>
        public int getScore(int index)
        {
            // Any index outside 0-11 returns 0 instead of throwing, so callers cannot tell a bad
            // index from a zero score.
            switch (index)
            {
                case 0: return Score0;
                case 1: return Score1;
                case 2: return Score2;
                case 3: return Score3;
                case 4: return Score4;
                case 5: return Score5;
                case 6: return Score6;
                case 7: return Score7;
                case 8: return Score8;
                case 9: return Score9;
                case 10: return Score10;
                case 11: return Score11;
            }
            return 0;
        }

        /// <summary>
        /// setScore - This method is used to set one of the team scores
        ///     based on the index integer, and the score. It also
        ///     updates the total field for the team.
        /// </summary>
        /// <param name="index">Integer Week index 0-11</param>
        /// <param name="score">integer score value</param>
        public void setScore(int index, int score)
        {
            switch (index)
            {
                case 0: Score0 = score; break;
                case 1: Score1 = score; break;
                case 2: Score2 = score; break;
                case 3: Score3 = score; break;
                case 4: Score4 = score; break;
                case 5: Score5 = score; break;
                case 6: Score6 = score; break;
                case 7: Score7 = score; break;
                case 8: Score8 = score; break;
                case 9: Score9 = score; break;
                case 10: Score10 = score; break;
                case 11: Score11 = score; break;
            }
            // Total is rebuilt from all twelve weeks on every call, so it stays correct when a
            // week is overwritten. For example, weeks of 5, 10 and 0 give 15. An index outside
            // 0-11 changes nothing except this recount.
            total = Score0 + Score1 + Score2 + Score3
                + Score4 + Score5 + Score6 + Score7
                + Score8 + Score9 + Score10 + Score11;
        }

        #endregion

        #region GETTERS AND SETTERS .........................................

        public int Score0
        {
            get { return scores[0]; }
            set { scores[0] = value; }
        }

        public int Score1
        {
            get { return scores[1]; }
            set { scores[1] = value; }
        }

        public int Score2
        {
            get { return scores[2]; }
            set { scores[2] = value; }
        }

        public int Score3
        {
            get { return scores[3]; }
            set { scores[3] = value; }
        }

        public int Score4
        {
            get { return scores[4]; }
            set { scores[4] = value; }
        }

        public int Score5
        {
            get { return scores[5]; }
            set { scores[5] = value; }
        }

        public int Score6
        {
            get { return scores[6]; }
            set { scores[6] = value; }
        }

        public int Score7
        {
            get { return scores[7]; }
            set { scores[7] = value; }
        }

        public int Score8
        {
            get { return scores[8]; }
            set { scores[8] = value; }
        }

        public int Score9
        {
            get { return scores[9]; }
            set { scores[9] = value; }
        }

        public int Score10
        {
            get { return scores[10]; }
            set { scores[10] = value; }
        }

        public int Score11
        {
            get { return scores[11]; }
            set { scores[11] = value; }
        }

        #endregion

        #region OPERATOR OVERLOADING .........................................
        /// <summary>
        /// operator > - Normally this routine is used for sorting. Sort first by
        ///   Total. If the totals are the same, then sort by name.
        /// </summary>
        /// <param name="t1">1st team object</param>
        /// <param name="t2">2nd team object</param>
        /// <returns></returns>
        public static bool operator >(Team t1, Team t2)
        {
            // On equal totals the name that sorts earlier is "greater", so in a descending sort
            // ties come out in alphabetical order.
            if (t1.total == t2.total)
            {
                int val = t1.name.CompareTo(t2.name);
                if (val < 0)
                    return true;
                else
                    return false;
            }
            // A team is greater only when its total is strictly higher; equal totals were already
            // handled above.
            if (t1.total <= t2.total)
                return false;
            else
                return true;
        }

        /// <summary>
        /// operator < - Normally this routine is used for sorting. Sort first by
        ///   Total. If the totals are the same, then sort by name.
        /// </summary>
        /// <param name="t1">1st team object</param>
        /// <param name="t2">2nd team object</param>
        /// <returns></returns>
        public static bool operator <(Team t1, Team t2)
        {
            // This mirrors operator >: on equal totals the name that sorts later is "less". Equal
            // names make both operators return false.
            if (t1.total == t2.total)
            {
                int val = t1.name.CompareTo(t2.name);
                if (val > 0) 
                    return true; 
                else 
                    return false;
            }
            if (t1.total >= t2.total) 
                return false; 
            else 
                return true;
        }

        #endregion
    }
}
