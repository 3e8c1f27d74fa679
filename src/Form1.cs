using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ExcelDataReader;

namespace ASB
{
    /// <summary>
    /// Form1 - The operator's main window. It keeps the flights of the score file, edits their
    ///   circles and teams, sets the look of the scoreboard and puts the chosen circle on it.
    /// </summary>
    public class Form1 : Form
    {
        #region CLASS DECLARATION SECTION ...........................................

        private IContainer components = null;           // Generic Container

        /// <summary>
        /// Constructor - Create the form and all its components.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Main - The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }

        #endregion

        #region CLASS ATTRIBUTES ...........................................

        public Scoreboard scoreboard;                   // The one scoreboard window
        public ArrayList flights = new ArrayList();     // Flight objects of the score file
        private string fileName = null;                 // Score file last opened or saved
        private bool loading = false;                   // True while the editor is being filled

        // Menu and file dialogs
        private MenuStrip mainMenuStrip;                // Main Menu
        private ToolStripMenuItem fileMenuItem;         // File Menu
        private ToolStripMenuItem openMenuItem;         // File Open
        private ToolStripMenuItem saveMenuItem;         // File Save
        private ToolStripMenuItem saveAsMenuItem;       // File Save As
        private ToolStripMenuItem transferMenuItem;     // File Transfer From Worksheet
        private ToolStripMenuItem exitMenuItem;         // File Exit
        private OpenFileDialog openFileDialog;          // Open Score File Dialog
        private SaveFileDialog saveFileDialog;          // Save Score File Dialog
        private OpenFileDialog worksheetFileDialog;     // Open Workbook Dialog

        // Flights
        public ComboBox flightComboBox;                 // Names of all Flights
        public TextBox flightNameTextBox;               // Name of Flight to add
        public Button addFlightButton;                  // Add Flight Button
        private Button clearFlightButton;               // Clear Flight Button

        // Circles and Teams
        public ListBox circleListBox;                   // Circle Names of the selected Flight
        public TextBox circleNameTextBox;               // Name of the selected Circle
        public CheckBox displayScoresCheckBox;          // Display Scores of the selected Circle
        public DataGridView teamDataGridView;           // Teams of the selected Circle
        public Button showButton;                       // Show On Scoreboard Button

        // Scoreboard look, read by the Scoreboard on every paint
        private GroupBox lookGroupBox;                  // Scoreboard Look Group
        private Button flightFontButton;                // Flight Font Button
        private Button flightColorButton;               // Flight Color Button
        private Button circleFontButton;                // Circle Font Button
        private Button circleColorButton;               // Circle Color Button
        private Button teamFontButton;                  // Team Font Button
        private Button teamColorButton;                 // Team Color Button
        public FontDialog flightFontDialog;             // Flight Title Font
        public ColorDialog flightColorDialog;           // Flight Title Color
        public FontDialog circleFontDialog;             // Circle Title Font
        public ColorDialog circleColorDialog;           // Circle Title Color
        public FontDialog teamFontDialog;               // Team Name and Score Font
        public ColorDialog teamColorDialog;             // Team Name and Score Color
        public RadioButton threeTPCRadioButton;         // 3 Teams Per Circle
        public RadioButton fourTPCRadioButton;          // 4 Teams Per Circle

        #endregion

        #region ON FORM CONTROL EVENT METHODS ......................................

        /// <summary>
        /// Form1_Load - Create the scoreboard and show it on the last screen, so that a
        ///    second monitor or projector gets it.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            scoreboard = new Scoreboard();
            // The scoreboard reads its fonts, colors and teams per circle from this form.
            scoreboard.Tag = this;
            scoreboard.Show();
            // Placed once shown, so that the scaling to the system font at load keeps its size.
            Screen[] screens = Screen.AllScreens;
            scoreboard.Bounds = screens[screens.Length - 1].Bounds;
        }

        /// <summary>
        /// Form1_FormClosed - The scoreboard cancels every close, so it is disposed here
        ///    and the program can end.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            scoreboard.Dispose();
        }

        /// <summary>
        /// openMenuItem_Click - Replace the flights with those of a chosen score file.
        /// </summary>
        private void openMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                openFile(openFileDialog.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Open");
            }
        }

        /// <summary>
        /// saveMenuItem_Click - Save to the file last opened or saved, else ask for one.
        /// </summary>
        private void saveMenuItem_Click(object sender, EventArgs e)
        {
            if (fileName == null)
                saveAsMenuItem_Click(sender, e);
            else
                saveFile(fileName);
        }

        /// <summary>
        /// saveAsMenuItem_Click - Save the flights to a chosen file.
        /// </summary>
        private void saveAsMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                saveFile(saveFileDialog.FileName);
        }

        /// <summary>
        /// transferMenuItem_Click - Let the user pick a workbook and one of its worksheets,
        ///    and read that worksheet into the selected flight.
        /// </summary>
        private void transferMenuItem_Click(object sender, EventArgs e)
        {
            if (flightComboBox.SelectedIndex < 0)
            {
                MessageBox.Show(this, "Add or open a flight first.", "Transfer From Worksheet");
                return;
            }
            if (worksheetFileDialog.ShowDialog(this) != DialogResult.OK)
                return;
            Dictionary<string, List<object[]>> sheets = readWorkbook(worksheetFileDialog.FileName);
            SheetSelectionForm sheetForm = new SheetSelectionForm();
            foreach (string sheetName in sheets.Keys)
                sheetForm.worksheetListBox.Items.Add(sheetName);
            if (sheetForm.ShowDialog(this) == DialogResult.OK)
                transferSheet(sheets[(string)sheetForm.worksheetListBox.SelectedItem]);
            sheetForm.Dispose();
        }

        /// <summary>
        /// exitMenuItem_Click - Close the main window, which ends the program.
        /// </summary>
        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// flightComboBox_SelectedIndexChanged - Show the circles of the chosen flight.
        /// </summary>
        private void flightComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            showFlight();
        }

        /// <summary>
        /// addFlightButton_Click - Add a flight of eight circles with the typed name and
        ///    select it.
        /// </summary>
        private void addFlightButton_Click(object sender, EventArgs e)
        {
            if (flightNameTextBox.Text.Length == 0)
                return;
            flights.Add(new Flight(flightNameTextBox.Text));
            flightComboBox.Items.Add(flightNameTextBox.Text);
            flightComboBox.SelectedIndex = flights.Count - 1;
        }

        /// <summary>
        /// clearFlightButton_Click - After a Yes, clear all names and scores of the selected
        ///    flight.
        /// </summary>
        private void clearFlightButton_Click(object sender, EventArgs e)
        {
            if (flightComboBox.SelectedIndex >= 0 && MessageBox.Show(this,
                "Clear all names and scores of this flight?", "Clear Flight",
                MessageBoxButtons.YesNo) == DialogResult.Yes)
                clearFlight();
        }

        /// <summary>
        /// circleListBox_SelectedIndexChanged - Show the chosen circle in the editor.
        /// </summary>
        private void circleListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!loading && circleListBox.SelectedIndex >= 0)
                showCircle();
        }

        /// <summary>
        /// circleNameTextBox_TextChanged - Rename the selected circle; the list follows.
        /// </summary>
        private void circleNameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (loading)
                return;
            selectedCircle().circleName = circleNameTextBox.Text;
            loading = true;
            circleListBox.Items[circleListBox.SelectedIndex] = circleNameTextBox.Text;
            loading = false;
        }

        /// <summary>
        /// displayScoresCheckBox_CheckedChanged - Set whether the selected circle shows its
        ///    scores.
        /// </summary>
        private void displayScoresCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!loading)
                selectedCircle().displayScores = displayScoresCheckBox.Checked;
        }

        /// <summary>
        /// teamDataGridView_CellValueChanged - Store an edited cell in its team. A week goes
        ///    through setScore so that the total follows; a week that is not a whole number,
        ///    or an empty color, is refused and the row shows the team's values again.
        /// </summary>
        private void teamDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (loading || e.RowIndex < 0)
                return;
            Team t = selectedCircle().teams[e.RowIndex];
            string text = Convert.ToString(teamDataGridView[e.ColumnIndex, e.RowIndex].Value);
            int score;
            if (e.ColumnIndex == 0)
                t.name = text;
            else if (e.ColumnIndex == 1 && text.Length > 0)
                t.color = text[0];
            else if (e.ColumnIndex >= 2 && int.TryParse(text, out score))
                t.setScore(e.ColumnIndex - 2, score);
            loading = true;
            showTeam(e.RowIndex);
            loading = false;
        }

        /// <summary>
        /// showButton_Click - Put the selected flight and circle on the scoreboard. With scores
        ///    displayed the teams are ordered by standing and show their totals; otherwise they
        ///    keep their slot order and no scores.
        /// </summary>
        private void showButton_Click(object sender, EventArgs e)
        {
            if (circleListBox.SelectedIndex < 0)
                return;
            Circle c = selectedCircle();
            int count = threeTPCRadioButton.Checked ? 3 : 4;
            Team[] shown = new Team[count];
            Array.Copy(c.teams, shown, count);
            // Higher total first; equal totals by name (Team's operator >).
            if (c.displayScores)
                for (int i = 1; i < count; i++)
                    for (int j = i; j > 0 && shown[j] > shown[j - 1]; j--)
                    {
                        Team t = shown[j];
                        shown[j] = shown[j - 1];
                        shown[j - 1] = t;
                    }
            string[] names = { "", "", "", "" };
            string[] scores = { "", "", "", "" };
            char[] colors = new char[4];
            for (int i = 0; i < count; i++)
            {
                names[i] = shown[i].name;
                colors[i] = shown[i].color;
                if (c.displayScores)
                    scores[i] = shown[i].total.ToString();
            }
            scoreboard.flightText = selectedFlight().flightName;
            scoreboard.circleText = c.circleName;
            scoreboard.team1Text = names[0];
            scoreboard.team2Text = names[1];
            scoreboard.team3Text = names[2];
            scoreboard.team4Text = names[3];
            scoreboard.score1Text = scores[0];
            scoreboard.score2Text = scores[1];
            scoreboard.score3Text = scores[2];
            scoreboard.score4Text = scores[3];
            scoreboard.color1Char = colors[0];
            scoreboard.color2Char = colors[1];
            scoreboard.color3Char = colors[2];
            scoreboard.color4Char = colors[3];
            scoreboard.Invalidate();
        }

        /// <summary>
        /// lookButton_Click - Open the font or color dialog held in the button's Tag, and
        ///    repaint the scoreboard after an OK.
        /// </summary>
        private void lookButton_Click(object sender, EventArgs e)
        {
            CommonDialog dialog = (CommonDialog)((Button)sender).Tag;
            if (dialog.ShowDialog(this) == DialogResult.OK)
                scoreboard.Invalidate();
        }

        /// <summary>
        /// tpcRadioButton_CheckedChanged - Repaint the scoreboard with three or four teams.
        /// </summary>
        private void tpcRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            scoreboard.Invalidate();
        }

        #endregion

        #region CLASS METHODS ..................................................

        /// <summary>
        /// openFile - Replace the flights with those of a score file. When the file cannot be
        ///    read, the exception is passed on and the flights stay as they were.
        /// </summary>
        /// <param name="path">Path to the score file</param>
        public void openFile(string path)
        {
            flights = TeamDB.GetFlights(path);
            fileName = path;
            flightComboBox.Items.Clear();
            foreach (Flight f in flights)
                flightComboBox.Items.Add(f.flightName);
            if (flights.Count > 0)
                flightComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// saveFile - Write the flights to a score file and remember it for Save.
        /// </summary>
        /// <param name="path">Path to the score file</param>
        public void saveFile(string path)
        {
            TeamDB.SaveFlights(path, flights);
            fileName = path;
        }

        /// <summary>
        /// clearFlight - Clear all names and scores of the selected flight and show it.
        /// </summary>
        public void clearFlight()
        {
            selectedFlight().clearAll();
            showFlight();
        }

        /// <summary>
        /// readWorkbook - Read every worksheet of an Excel workbook into its rows of cells,
        ///    columns A to N.
        /// </summary>
        /// <param name="path">Path to the workbook</param>
        /// <returns>Rows of each worksheet by worksheet name</returns>
        public static Dictionary<string, List<object[]>> readWorkbook(string path)
        {
            Dictionary<string, List<object[]>> sheets = new Dictionary<string, List<object[]>>();
            using (FileStream stream = File.OpenRead(path))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] cells = new object[14];
                        for (int i = 0; i < Math.Min(reader.FieldCount, 14); i++)
                            cells[i] = reader.GetValue(i);
                        rows.Add(cells);
                    }
                    sheets[reader.Name] = rows;
                } while (reader.NextResult());
            }
            return sheets;
        }

        /// <summary>
        /// transferSheet - Fill the team slots of the selected flight, in circle order, from the
        ///    rows of a worksheet after its header: name, color letter and twelve weeks (blank
        ///    is 0). Rows past the last circle are ignored.
        /// </summary>
        /// <param name="rows">Rows of the worksheet, header first</param>
        public void transferSheet(List<object[]> rows)
        {
            Flight f = selectedFlight();
            for (int r = 1; r < rows.Count && (r - 1) / 4 < f.circles.Count; r++)
            {
                Team t = ((Circle)f.circles[(r - 1) / 4]).teams[(r - 1) % 4];
                string color = Convert.ToString(rows[r][1]);
                t.name = Convert.ToString(rows[r][0]);
                if (color.Length > 0)
                    t.color = color[0];
                for (int w = 0; w < 12; w++)
                    t.setScore(w, Convert.ToInt32(rows[r][w + 2]));
            }
            showCircle();
        }

        /// <summary>
        /// selectedFlight - The flight chosen in the flight combo box.
        /// </summary>
        private Flight selectedFlight()
        {
            return (Flight)flights[flightComboBox.SelectedIndex];
        }

        /// <summary>
        /// selectedCircle - The circle chosen in the circle list.
        /// </summary>
        private Circle selectedCircle()
        {
            return (Circle)selectedFlight().circles[circleListBox.SelectedIndex];
        }

        /// <summary>
        /// showFlight - List the circles of the selected flight and show the first.
        /// </summary>
        private void showFlight()
        {
            circleListBox.Items.Clear();
            foreach (Circle c in selectedFlight().circles)
                circleListBox.Items.Add(c.circleName);
            if (circleListBox.Items.Count > 0)
                circleListBox.SelectedIndex = 0;
        }

        /// <summary>
        /// showCircle - Show the name, display flag and teams of the selected circle.
        /// </summary>
        private void showCircle()
        {
            Circle c = selectedCircle();
            loading = true;
            circleNameTextBox.Text = c.circleName;
            displayScoresCheckBox.Checked = c.displayScores;
            for (int i = 0; i < 4; i++)
                showTeam(i);
            loading = false;
        }

        /// <summary>
        /// showTeam - Show one team of the selected circle in its grid row.
        /// </summary>
        /// <param name="row">Team slot 0-3</param>
        private void showTeam(int row)
        {
            Team t = selectedCircle().teams[row];
            DataGridViewCellCollection cells = teamDataGridView.Rows[row].Cells;
            cells[0].Value = t.name;
            cells[1].Value = t.color.ToString();
            for (int w = 0; w < 12; w++)
                cells[w + 2].Value = t.getScore(w).ToString();
            cells[14].Value = t.total.ToString();
        }

        /// <summary>
        /// Dispose - Generic dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region WINDOWS FORM DESIGNER GENERATED CODE ...................................

        // Complete all the control components.
        private void InitializeComponent()
        {
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.worksheetFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.flightComboBox = new System.Windows.Forms.ComboBox();
            this.flightNameTextBox = new System.Windows.Forms.TextBox();
            this.addFlightButton = new System.Windows.Forms.Button();
            this.clearFlightButton = new System.Windows.Forms.Button();
            this.circleListBox = new System.Windows.Forms.ListBox();
            this.circleNameTextBox = new System.Windows.Forms.TextBox();
            this.displayScoresCheckBox = new System.Windows.Forms.CheckBox();
            this.teamDataGridView = new System.Windows.Forms.DataGridView();
            this.showButton = new System.Windows.Forms.Button();
            this.lookGroupBox = new System.Windows.Forms.GroupBox();
            this.flightFontButton = new System.Windows.Forms.Button();
            this.flightColorButton = new System.Windows.Forms.Button();
            this.circleFontButton = new System.Windows.Forms.Button();
            this.circleColorButton = new System.Windows.Forms.Button();
            this.teamFontButton = new System.Windows.Forms.Button();
            this.teamColorButton = new System.Windows.Forms.Button();
            this.threeTPCRadioButton = new System.Windows.Forms.RadioButton();
            this.fourTPCRadioButton = new System.Windows.Forms.RadioButton();
            this.flightFontDialog = new System.Windows.Forms.FontDialog();
            this.flightColorDialog = new System.Windows.Forms.ColorDialog();
            this.circleFontDialog = new System.Windows.Forms.FontDialog();
            this.circleColorDialog = new System.Windows.Forms.ColorDialog();
            this.teamFontDialog = new System.Windows.Forms.FontDialog();
            this.teamColorDialog = new System.Windows.Forms.ColorDialog();
            this.mainMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teamDataGridView)).BeginInit();
            this.lookGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(834, 24);
            this.mainMenuStrip.TabIndex = 0;
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openMenuItem,
            this.saveMenuItem,
            this.saveAsMenuItem,
            this.transferMenuItem,
            this.exitMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Text = "&File";
            // 
            // openMenuItem
            // 
            this.openMenuItem.Name = "openMenuItem";
            this.openMenuItem.Text = "&Open...";
            this.openMenuItem.Click += new System.EventHandler(this.openMenuItem_Click);
            // 
            // saveMenuItem
            // 
            this.saveMenuItem.Name = "saveMenuItem";
            this.saveMenuItem.Text = "&Save";
            this.saveMenuItem.Click += new System.EventHandler(this.saveMenuItem_Click);
            // 
            // saveAsMenuItem
            // 
            this.saveAsMenuItem.Name = "saveAsMenuItem";
            this.saveAsMenuItem.Text = "Save &As...";
            this.saveAsMenuItem.Click += new System.EventHandler(this.saveAsMenuItem_Click);
            // 
            // transferMenuItem
            // 
            this.transferMenuItem.Name = "transferMenuItem";
            this.transferMenuItem.Text = "&Transfer From Worksheet...";
            this.transferMenuItem.Click += new System.EventHandler(this.transferMenuItem_Click);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Text = "E&xit";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Score Files (*.xml)|*.xml";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xml";
            this.saveFileDialog.Filter = "Score Files (*.xml)|*.xml";
            // 
            // worksheetFileDialog
            // 
            this.worksheetFileDialog.Filter = "Excel Workbooks (*.xlsx; *.xls)|*.xlsx;*.xls";
            // 
            // flightComboBox
            // 
            this.flightComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.flightComboBox.Location = new System.Drawing.Point(12, 35);
            this.flightComboBox.Name = "flightComboBox";
            this.flightComboBox.Size = new System.Drawing.Size(200, 21);
            this.flightComboBox.TabIndex = 1;
            this.flightComboBox.SelectedIndexChanged += new System.EventHandler(this.flightComboBox_SelectedIndexChanged);
            // 
            // flightNameTextBox
            // 
            this.flightNameTextBox.Location = new System.Drawing.Point(230, 35);
            this.flightNameTextBox.Name = "flightNameTextBox";
            this.flightNameTextBox.Size = new System.Drawing.Size(160, 20);
            this.flightNameTextBox.TabIndex = 2;
            // 
            // addFlightButton
            // 
            this.addFlightButton.Location = new System.Drawing.Point(400, 34);
            this.addFlightButton.Name = "addFlightButton";
            this.addFlightButton.Size = new System.Drawing.Size(100, 23);
            this.addFlightButton.TabIndex = 3;
            this.addFlightButton.Text = "Add Flight";
            this.addFlightButton.Click += new System.EventHandler(this.addFlightButton_Click);
            // 
            // clearFlightButton
            // 
            this.clearFlightButton.Location = new System.Drawing.Point(510, 34);
            this.clearFlightButton.Name = "clearFlightButton";
            this.clearFlightButton.Size = new System.Drawing.Size(100, 23);
            this.clearFlightButton.TabIndex = 4;
            this.clearFlightButton.Text = "Clear Flight";
            this.clearFlightButton.Click += new System.EventHandler(this.clearFlightButton_Click);
            // 
            // circleListBox
            // 
            this.circleListBox.Location = new System.Drawing.Point(12, 70);
            this.circleListBox.Name = "circleListBox";
            this.circleListBox.Size = new System.Drawing.Size(200, 121);
            this.circleListBox.TabIndex = 5;
            this.circleListBox.SelectedIndexChanged += new System.EventHandler(this.circleListBox_SelectedIndexChanged);
            // 
            // circleNameTextBox
            // 
            this.circleNameTextBox.Location = new System.Drawing.Point(230, 70);
            this.circleNameTextBox.Name = "circleNameTextBox";
            this.circleNameTextBox.Size = new System.Drawing.Size(160, 20);
            this.circleNameTextBox.TabIndex = 6;
            this.circleNameTextBox.TextChanged += new System.EventHandler(this.circleNameTextBox_TextChanged);
            // 
            // displayScoresCheckBox
            // 
            this.displayScoresCheckBox.Location = new System.Drawing.Point(400, 68);
            this.displayScoresCheckBox.Name = "displayScoresCheckBox";
            this.displayScoresCheckBox.Size = new System.Drawing.Size(110, 24);
            this.displayScoresCheckBox.TabIndex = 7;
            this.displayScoresCheckBox.Text = "Display Scores";
            this.displayScoresCheckBox.CheckedChanged += new System.EventHandler(this.displayScoresCheckBox_CheckedChanged);
            // 
            // showButton
            // 
            this.showButton.Location = new System.Drawing.Point(510, 68);
            this.showButton.Name = "showButton";
            this.showButton.Size = new System.Drawing.Size(140, 23);
            this.showButton.TabIndex = 8;
            this.showButton.Text = "Show On Scoreboard";
            this.showButton.Click += new System.EventHandler(this.showButton_Click);
            // 
            // teamDataGridView: Team, Color, Week 1 to Week 12 and a read-only Total, one row
            // for each of the circle's four teams.
            // 
            this.teamDataGridView.AllowUserToAddRows = false;
            this.teamDataGridView.AllowUserToDeleteRows = false;
            this.teamDataGridView.Columns.Add("teamColumn", "Team");
            this.teamDataGridView.Columns.Add("colorColumn", "Color");
            for (int week = 1; week <= 12; week++)
                this.teamDataGridView.Columns.Add("week" + week + "Column", "Week " + week);
            this.teamDataGridView.Columns.Add("totalColumn", "Total");
            this.teamDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.teamDataGridView.Columns[0].FillWeight = 250F;
            this.teamDataGridView.Columns[14].ReadOnly = true;
            this.teamDataGridView.Location = new System.Drawing.Point(12, 200);
            this.teamDataGridView.Name = "teamDataGridView";
            this.teamDataGridView.RowCount = 4;
            this.teamDataGridView.RowHeadersVisible = false;
            this.teamDataGridView.Size = new System.Drawing.Size(810, 115);
            this.teamDataGridView.TabIndex = 9;
            this.teamDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.teamDataGridView_CellValueChanged);
            // 
            // lookGroupBox
            // 
            this.lookGroupBox.Controls.Add(this.flightFontButton);
            this.lookGroupBox.Controls.Add(this.circleFontButton);
            this.lookGroupBox.Controls.Add(this.teamFontButton);
            this.lookGroupBox.Controls.Add(this.flightColorButton);
            this.lookGroupBox.Controls.Add(this.circleColorButton);
            this.lookGroupBox.Controls.Add(this.teamColorButton);
            this.lookGroupBox.Controls.Add(this.threeTPCRadioButton);
            this.lookGroupBox.Controls.Add(this.fourTPCRadioButton);
            this.lookGroupBox.Location = new System.Drawing.Point(230, 100);
            this.lookGroupBox.Name = "lookGroupBox";
            this.lookGroupBox.Size = new System.Drawing.Size(480, 85);
            this.lookGroupBox.TabIndex = 10;
            this.lookGroupBox.TabStop = false;
            this.lookGroupBox.Text = "Scoreboard";
            // 
            // flightFontButton
            // 
            this.flightFontButton.Location = new System.Drawing.Point(10, 20);
            this.flightFontButton.Name = "flightFontButton";
            this.flightFontButton.Size = new System.Drawing.Size(95, 23);
            this.flightFontButton.TabIndex = 0;
            this.flightFontButton.Tag = this.flightFontDialog;
            this.flightFontButton.Text = "Flight Font";
            this.flightFontButton.Click += new System.EventHandler(this.lookButton_Click);
            // 
            // circleFontButton
            // 
            this.circleFontButton.Location = new System.Drawing.Point(110, 20);
            this.circleFontButton.Name = "circleFontButton";
            this.circleFontButton.Size = new System.Drawing.Size(95, 23);
            this.circleFontButton.TabIndex = 1;
            this.circleFontButton.Tag = this.circleFontDialog;
            this.circleFontButton.Text = "Circle Font";
            this.circleFontButton.Click += new System.EventHandler(this.lookButton_Click);
            // 
            // teamFontButton
            // 
            this.teamFontButton.Location = new System.Drawing.Point(210, 20);
            this.teamFontButton.Name = "teamFontButton";
            this.teamFontButton.Size = new System.Drawing.Size(95, 23);
            this.teamFontButton.TabIndex = 2;
            this.teamFontButton.Tag = this.teamFontDialog;
            this.teamFontButton.Text = "Team Font";
            this.teamFontButton.Click += new System.EventHandler(this.lookButton_Click);
            // 
            // flightColorButton
            // 
            this.flightColorButton.Location = new System.Drawing.Point(10, 50);
            this.flightColorButton.Name = "flightColorButton";
            this.flightColorButton.Size = new System.Drawing.Size(95, 23);
            this.flightColorButton.TabIndex = 3;
            this.flightColorButton.Tag = this.flightColorDialog;
            this.flightColorButton.Text = "Flight Color";
            this.flightColorButton.Click += new System.EventHandler(this.lookButton_Click);
            // 
            // circleColorButton
            // 
            this.circleColorButton.Location = new System.Drawing.Point(110, 50);
            this.circleColorButton.Name = "circleColorButton";
            this.circleColorButton.Size = new System.Drawing.Size(95, 23);
            this.circleColorButton.TabIndex = 4;
            this.circleColorButton.Tag = this.circleColorDialog;
            this.circleColorButton.Text = "Circle Color";
            this.circleColorButton.Click += new System.EventHandler(this.lookButton_Click);
            // 
            // teamColorButton
            // 
            this.teamColorButton.Location = new System.Drawing.Point(210, 50);
            this.teamColorButton.Name = "teamColorButton";
            this.teamColorButton.Size = new System.Drawing.Size(95, 23);
            this.teamColorButton.TabIndex = 5;
            this.teamColorButton.Tag = this.teamColorDialog;
            this.teamColorButton.Text = "Team Color";
            this.teamColorButton.Click += new System.EventHandler(this.lookButton_Click);
            // 
            // threeTPCRadioButton
            // 
            this.threeTPCRadioButton.Location = new System.Drawing.Point(320, 20);
            this.threeTPCRadioButton.Name = "threeTPCRadioButton";
            this.threeTPCRadioButton.Size = new System.Drawing.Size(150, 24);
            this.threeTPCRadioButton.TabIndex = 6;
            this.threeTPCRadioButton.Text = "3 Teams Per Circle";
            this.threeTPCRadioButton.CheckedChanged += new System.EventHandler(this.tpcRadioButton_CheckedChanged);
            // 
            // fourTPCRadioButton
            // 
            this.fourTPCRadioButton.Checked = true;
            this.fourTPCRadioButton.Location = new System.Drawing.Point(320, 50);
            this.fourTPCRadioButton.Name = "fourTPCRadioButton";
            this.fourTPCRadioButton.Size = new System.Drawing.Size(150, 24);
            this.fourTPCRadioButton.TabIndex = 7;
            this.fourTPCRadioButton.TabStop = true;
            this.fourTPCRadioButton.Text = "4 Teams Per Circle";
            // 
            // flightFontDialog
            // 
            this.flightFontDialog.Font = new System.Drawing.Font("System", 24F);
            // 
            // flightColorDialog
            // 
            this.flightColorDialog.Color = System.Drawing.Color.White;
            // 
            // circleFontDialog
            // 
            this.circleFontDialog.Font = new System.Drawing.Font("System", 24F);
            // 
            // circleColorDialog
            // 
            this.circleColorDialog.Color = System.Drawing.Color.Yellow;
            // 
            // teamFontDialog
            // 
            this.teamFontDialog.Font = new System.Drawing.Font("System", 18F);
            // 
            // teamColorDialog
            // 
            this.teamColorDialog.Color = System.Drawing.Color.White;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 327);
            this.Controls.Add(this.lookGroupBox);
            this.Controls.Add(this.teamDataGridView);
            this.Controls.Add(this.showButton);
            this.Controls.Add(this.displayScoresCheckBox);
            this.Controls.Add(this.circleNameTextBox);
            this.Controls.Add(this.circleListBox);
            this.Controls.Add(this.clearFlightButton);
            this.Controls.Add(this.addFlightButton);
            this.Controls.Add(this.flightNameTextBox);
            this.Controls.Add(this.flightComboBox);
            this.Controls.Add(this.mainMenuStrip);
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "Form1";
            this.Text = "Scoreboard";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teamDataGridView)).EndInit();
            this.lookGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
