using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ASB
{
    /// <summary>
    /// Scoreboard - This class is the form itself which includes the display area that has
    ///  all of the formatting characteristics.
    /// </summary>
    public class Scoreboard : Form
    {
        #region CLASS DECLARATION SECTION ................................................................

        /// <summary>
        /// Only released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Constructor - Main container for a group of components. Initializes each of the 
        ///     attributes.
        /// </summary>
        public Scoreboard()
        {
            InitializeComponent();
        }

        #endregion
        #region CLASS ATTRIBUTES ...................................................

        // Text fields that are filled from the main form
        public string flightText;       // Complete Flight Text to be displayed
        /// <summary>
        /// The public text and color fields are set from outside; after changing them, the form is
        /// repainted only when invalidated.
        /// </summary>
        public string circleText;       // Complete Circle Text to be displayed
        public string team1Text;        // Name of Team 1 to display
        public string team2Text;        // Name of Team 2 to display
        public string team3Text;        // Name of Team 3 to display
        public string team4Text;        // Name of Tearm 4 to Display
        public string score1Text;       // Team 1 scores to display
        public string score2Text;       // Team 2 scores to display
        public string score3Text;       // Team 3 scores to display
        public string score4Text;       // Team 4 scores to display
        /// <summary>
        /// Any character other than R, G, B or Y draws a black dot.
        /// </summary>
        public char color1Char;         // Team 1 Color R = Red, B = Blue, G = Green, Y = Yellow
        public char color2Char;         // Team 2 Color
        public char color3Char;         // Team 3 Color
        public char color4Char;         // Team 4 Color

        // Brushes
        private Brush blackBrush = Brushes.Black;
        private Brush blueBrush = Brushes.Blue;

        // Pens
        private Pen blackPen = Pens.Black;

        // Fonts
        private Font flightFont = new Font( "System", 24 );
        private Font circleFont = new Font("System", 24);
        private Font teamFont = new Font("System", 18);

        #endregion

        #region ATTRIBUTE CONSTANTS ...............................................

        // Percentages of Form Size required to adjust for any size form
        // Fields
        private const double FLIGHT_Y = 0.24;       // Y Offset for Flight Title
        /// <summary>
        /// The circle title sits above the flight title, because 0.12 is less than 0.24.
        /// </summary>
        private const double CIRCLE_Y = 0.12;       // Y Offset for Circle Title
        // Four Teams
        private const double TEAM1_Y4 = 0.44;       // Y offset for Team 1 (4 teams)
        /// <summary>
        /// With four teams the rows are 0.14 of the height apart.
        /// </summary>
        private const double TEAM2_Y4 = 0.58;       // Y offset for Team 2 (4 teams)
        private const double TEAM3_Y4 = 0.72;       // Y offset for Team 3 (4 teams)
        private const double TEAM4_Y4 = 0.86;       // Y offset for Team 4 (4 teams)
        // Three Teams
        private const double TEAM1_Y3 = 0.44;       // Y offset of Team 1 (3 teams)
        /// <summary>
        /// With three teams the rows are 0.21 apart, spread over the same 0.44-0.86 band.
        /// </summary>
        private const double TEAM2_Y3 = 0.65;       // Y offset of Team 2 (3 teams)
        private const double TEAM3_Y3 = 0.86;       // Y offset of Team 3 (3 teams)

        // Common to all three
        private const double COLOR_X = 0.05;        // X Offset of Team Color (All 3)
        /// <summary>
        /// This is the dot diameter before halving; the drawn dot is 5% of the width. At 640 wide
        /// that is 32 pixels.
        /// </summary>
        private const double COLOR_SIZE = 0.10;     // Size of Team Color Circle (All 3)
        private const double TEAM_X = 0.10;         // X Offset of Team Name (All 3)
        /// <summary>
        /// Scores are right-aligned so that they end at 95% of the width.
        /// </summary>
        private const double SCORE_X = 0.95;        // X Offset of Team Score (All 3)


        #endregion

        #region WINDOWS FORM DESIGNER GENERATED CODE ....................................

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		/// <summary>
		/// The closing handler cancels every close, so this form never closes through the normal
		/// close path.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // Scoreboard
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(632, 472);
            this.ControlBox = false;
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "Scoreboard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "AWANA Scoreboard";
            this.SizeChanged += new System.EventHandler(this.Scoreboard_SizeChanged);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Scoreboard_Closing);
            this.ResumeLayout(false);

        }

        #endregion

        #region ON FORM CONTROL EVENT METHODS .................................................

        /// <summary>
        /// OnPaint - Paint method for the canvas. All of the text is based on 
        ///   percentages of the form size that are determined as constants
        ///   at the top of code. This makes it resonably sizeable for a range
        ///   of resolutions.
        /// </summary>
        /// <param name="e">Event arguments for paint event.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The Tag must hold the main Form1; otherwise the cast throws during every paint.
            base.OnPaint(e);

            // Fonts, colors and the three-or-four-teams choice are read from the main form on
            // every paint, so changes there appear on the next repaint.
            Form1 scoreForm = (Form1)this.Tag;

            Graphics graphics = e.Graphics;
            flightFont = scoreForm.flightFontDialog.Font;
            // A new brush is created on every paint and is disposed at its end.
            SolidBrush flightBrush = new SolidBrush(scoreForm.flightColorDialog.Color);

            circleFont = scoreForm.circleFontDialog.Font;
            SolidBrush circleBrush = new SolidBrush(scoreForm.circleColorDialog.Color);

            teamFont = scoreForm.teamFontDialog.Font;
            SolidBrush teamBrush = new SolidBrush(scoreForm.teamColorDialog.Color);

            float x, y;
            // Element Size wanted as percentage of Form Size
            SizeF elem;

            // Offset Values to be calculated after look at Number of Teams wanted
            double team1_y, team2_y, team3_y, team4_y;

            // With the three-teams option checked, the fourth row gets no position and is skipped
            // further down.
            if (!scoreForm.threeTPCRadioButton.Checked)
            {
                team1_y = TEAM1_Y4;
                team2_y = TEAM2_Y4;
                team3_y = TEAM3_Y4;
                team4_y = TEAM4_Y4;
            }
            else
            {
                team1_y = TEAM1_Y3;
                team2_y = TEAM2_Y3;
                team3_y = TEAM3_Y3;
                team4_y = 0.0;
            }

            // Figure Out Size of Element to be Painted
            elem = graphics.MeasureString( flightText, flightFont);
            // Figure Out X and y offset to archive Canvas percentages
            x = (float)( (this.Width / 2.0) - (elem.Width / 2) );
            // Vertical position is the center of the text. For example, at a height of 480 the
            // flight title is centered at 115.2.
            y = (float)( (this.Height * FLIGHT_Y) - (elem.Height / 2) );
            // Draw it
            graphics.DrawString( flightText, flightFont, flightBrush, x, y);

            elem = graphics.MeasureString(circleText, circleFont);
            x = (float)((this.Width / 2.0) - (elem.Width / 2));
            y = (float)((this.Height * CIRCLE_Y) - (elem.Height / 2));
            graphics.DrawString(circleText, circleFont, circleBrush, x, y);

            float circleSize;
            float xOffset, yOffset;


            // Common Parts
            circleSize = (float)( (this.Width * COLOR_SIZE) / 2.0);
            // Centers the dot on COLOR_X; at 640 wide the size is 32, so xOffset is 32 - 16 = 16.
            xOffset = (float)( (COLOR_X * this.Width) - (circleSize / 2.0) );
            yOffset = (float)( (team1_y * this.Height ) - (circleSize / 2.0) );

            switch (color1Char)
            {
                case 'R':
                    graphics.FillEllipse( Brushes.Red, xOffset, yOffset, circleSize, circleSize );
                    break;
                case 'G':
                    graphics.FillEllipse( Brushes.Green, xOffset, yOffset, circleSize, circleSize );
                    break;
                case 'B':
                    graphics.FillEllipse( Brushes.Blue, xOffset, yOffset, circleSize, circleSize );
                    break;
                case 'Y':
                    graphics.FillEllipse( Brushes.Yellow, xOffset, yOffset, circleSize, circleSize );
                    break;
                default:
                    graphics.FillEllipse( Brushes.Black, xOffset, yOffset, circleSize, circleSize );
                    break;
            }
            // Outer Circle Part
            graphics.DrawEllipse( Pens.Black, xOffset, yOffset, circleSize, circleSize );
            // Team Name
            elem = graphics.MeasureString(team1Text, teamFont);
            // Team names are left-aligned at 10% of the width; the scores are right-aligned, so
            // long names can overlap them.
            x = (float)((this.Width * TEAM_X));
            y = (float)((this.Height * team1_y) - (elem.Height / 2) );
            graphics.DrawString( team1Text, teamFont, teamBrush, x, y );
            // Team Score
            elem = graphics.MeasureString(score1Text, teamFont);
            x = (float)((this.Width * SCORE_X) - (elem.Width));
            y = (float)((this.Height * team1_y) - (elem.Height / 2) );
            graphics.DrawString( score1Text, teamFont, teamBrush, x, y );



            circleSize = (float)( (this.Width * COLOR_SIZE) / 2.0);
            xOffset = (float)( (COLOR_X * this.Width) - (circleSize / 2.0) );
            yOffset = (float)( (team2_y * this.Height ) - (circleSize / 2.0) );

            switch (color2Char)
            {
                case 'R':
                    graphics.FillEllipse( Brushes.Red, xOffset, yOffset, circleSize, circleSize );
                    break;
                case 'G':
                    graphics.FillEllipse( Brushes.Green, xOffset, yOffset, circleSize, circleSize );
                    break;
                case 'B':
                    graphics.FillEllipse( Brushes.Blue, xOffset, yOffset, circleSize, circleSize );
                    break;
                case 'Y':
                    graphics.FillEllipse( Brushes.Yellow, xOffset, yOffset, circleSize, circleSize );
                    break;
                default:
                    graphics.FillEllipse( Brushes.Black, xOffset, yOffset, circleSize, circleSize );
                    break;
            }
            graphics.DrawEllipse( Pens.Black, xOffset, yOffset, circleSize, circleSize );
            elem = graphics.MeasureString(team2Text, teamFont);
            x = (float)((this.Width * TEAM_X));
            y = (float)((this.Height * team2_y) - (elem.Height / 2) );
            graphics.DrawString( team2Text, teamFont, teamBrush, x, y );
            elem = graphics.MeasureString(score2Text, teamFont);
            x = (float)((this.Width * SCORE_X) - (elem.Width));
            y = (float)((this.Height * team2_y) - (elem.Height / 2) );
            graphics.DrawString( score2Text, teamFont, teamBrush, x, y );

            circleSize = (float)( (this.Width * COLOR_SIZE) / 2.0);
            xOffset = (float)( (COLOR_X * this.Width) - (circleSize / 2.0) );
            yOffset = (float)( (team3_y * this.Height ) - (circleSize / 2.0) );

            switch (color3Char)
            {
                case 'R':
                    graphics.FillEllipse( Brushes.Red, xOffset, yOffset, circleSize, circleSize );
                    break;
                case 'G':
                    graphics.FillEllipse( Brushes.Green, xOffset, yOffset, circleSize, circleSize );
                    break;
                case 'B':
                    graphics.FillEllipse( Brushes.Blue, xOffset, yOffset, circleSize, circleSize );
                    break;
                case 'Y':
                    graphics.FillEllipse( Brushes.Yellow, xOffset, yOffset, circleSize, circleSize );
                    break;
                default:
                    graphics.FillEllipse( Brushes.Black, xOffset, yOffset, circleSize, circleSize );
                    break;
            }
            graphics.DrawEllipse( Pens.Black, xOffset, yOffset, circleSize, circleSize );
            elem = graphics.MeasureString(team3Text, teamFont);
            x = (float)((this.Width * TEAM_X));
            y = (float)((this.Height * team3_y) - (elem.Height / 2) );
            graphics.DrawString( team3Text, teamFont, teamBrush, x, y );
            elem = graphics.MeasureString(score3Text, teamFont);
            x = (float)((this.Width * SCORE_X) - (elem.Width));
            y = (float)((this.Height * team3_y) - (elem.Height / 2) );
            graphics.DrawString( score3Text, teamFont, teamBrush, x, y );


            // The fourth team is drawn only in four-team mode; team4_y is 0.0 otherwise and would
            // put the row at the top edge.
            if (!scoreForm.threeTPCRadioButton.Checked)
            {
                circleSize = (float)((this.Width * COLOR_SIZE) / 2.0);
                xOffset = (float)((COLOR_X * this.Width) - (circleSize / 2.0));
                yOffset = (float)((team4_y * this.Height) - (circleSize / 2.0));

                switch (color4Char)
                {
                    case 'R':
                        graphics.FillEllipse(Brushes.Red, xOffset, yOffset, circleSize, circleSize);
                        break;
                    case 'G':
                        graphics.FillEllipse(Brushes.Green, xOffset, yOffset, circleSize, circleSize);
                        break;
                    case 'B':
                        graphics.FillEllipse(Brushes.Blue, xOffset, yOffset, circleSize, circleSize);
                        break;
                    case 'Y':
                        graphics.FillEllipse(Brushes.Yellow, xOffset, yOffset, circleSize, circleSize);
                        break;
                    default:
                        graphics.FillEllipse(Brushes.Black, xOffset, yOffset, circleSize, circleSize);
                        break;
                }
                graphics.DrawEllipse(Pens.Black, xOffset, yOffset, circleSize, circleSize);
                elem = graphics.MeasureString(team4Text, teamFont);
                x = (float)((this.Width * TEAM_X));
                y = (float)((this.Height * team4_y) - (elem.Height / 2));
                graphics.DrawString(team4Text, teamFont, teamBrush, x, y);
                elem = graphics.MeasureString(score4Text, teamFont);
                x = (float)((this.Width * SCORE_X) - (elem.Width));
                y = (float)((this.Height * team4_y) - (elem.Height / 2));
                graphics.DrawString(score4Text, teamFont, teamBrush, x, y);

            }
            flightBrush.Dispose();
            circleBrush.Dispose();
            teamBrush.Dispose();
        }

        /// <summary>
        /// Scoreboard_Closing - Cancel form closure.
        /// </summary>
        private void Scoreboard_Closing(object sender, CancelEventArgs e)
        {
            // The user cannot close the board; it has to be hidden or disposed by its owner.
            e.Cancel = true;
        }

        /// <summary>
        /// Scoreboard_SizeChanged - Force an invalidate to get it to paint the window
        /// if it is resized
        /// </summary>
        private void Scoreboard_SizeChanged(object sender, EventArgs e)
        {
            // Every position is a fraction of the size, so the whole form is redrawn after a
            // resize.
            this.Invalidate();
        }

        #endregion
    }
}
