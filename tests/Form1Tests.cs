/*
 * Drives the main window through its own controls, the way an operator would. Each test builds a
 * form with StartForm, then sets text boxes, buttons, radio buttons, check boxes and grid cells.
 * It then checks the flights, circles and teams the form holds, and the text, colors and pixels of
 * the scoreboard it shows. The tests cover painting and closing the board, adding flights, editing
 * week scores, saving and reopening, refusing a bad file, clearing a flight, ordering teams for
 * display, and filling slots from a workbook sheet.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ASB;
using Xunit;

/// <summary>
/// Form1Tests - The operator's jobs, run through the main window as the program starts it.
/// </summary>
public class Form1Tests
{
    /// <summary>
    /// StartForm - Show a main window with a flight of the given name, if any.
    /// </summary>
    private static Form1 StartForm(string flightName)
    {
        Form1 form = new Form1();
        form.Show();
        // The name is typed and Add is clicked even when the name is empty, which adds no flight,
        // so StartForm("") gives a form with an empty flight list.
        form.flightNameTextBox.Text = flightName;
        form.addFlightButton.PerformClick();
        return form;
    }

    /// <summary>
    /// Team - A team slot of the form's first flight.
    /// </summary>
    private static Team Team(Form1 form, int circle, int slot)
    {
        // The casts show these lists hold plain objects; the tests use circle indexes 0 to 7 and
        // team slots 0 to 3.
        return ((Circle)((Flight)form.flights[0]).circles[circle]).teams[slot];
    }

    [Fact]
    public void Board_IsShownWithForm1AsTag_PaintsThreeOrFourTeams_AndClosesWithForm1()
    {
        Form1 form = StartForm("");
        Scoreboard board = form.scoreboard;
        Assert.True(board.Visible);
        Assert.Same(form, board.Tag);

        // With four teams per circle, setting the fourth color to 'R' paints the fourth dot red at
        // the sampled point, 5% across and 86% down the board.
        board.color4Char = 'R';
        Func<Color> fourthDot = () =>
        {
            // A fresh bitmap is drawn on each call, so the second sample sees the board as
            // repainted after the radio button change.
            Bitmap bitmap = new Bitmap(board.Width, board.Height);
            board.DrawToBitmap(bitmap, new Rectangle(0, 0, board.Width, board.Height));
            return bitmap.GetPixel((int)(board.Width * 0.05), (int)(board.Height * 0.86));
        };
        Assert.Equal(Color.Red.ToArgb(), fourthDot().ToArgb());
        // With three teams per circle, the fourth dot is no longer painted red.
        form.threeTPCRadioButton.Checked = true;
        Assert.NotEqual(Color.Red.ToArgb(), fourthDot().ToArgb());

        form.Close();
        // Closing the form also disposes the scoreboard it showed.
        Assert.True(board.IsDisposed);
    }

    [Fact]
    public void AddFlight_GivesEightNamedCircles_AndAnEmptyNameAddsNone()
    {
        Form1 form = StartForm("");
        Assert.Empty(form.flights);

        form.flightNameTextBox.Text = "Flight A";
        form.addFlightButton.PerformClick();
        Flight flight = (Flight)Assert.Single(form.flights);
        Assert.Equal("Flight A", flight.flightName);
        // One flight gives eight circles, listed in the box as "Circle 1" to "Circle 8".
        Assert.Equal(8, form.circleListBox.Items.Count);
        for (int i = 0; i < 8; i++)
            Assert.Equal("Circle " + (i + 1), ((Circle)flight.circles[i]).circleName);
        // Team slots start with colors in slot order: R, G, B, Y.
        Assert.Equal("RGBY", new string(Array.ConvertAll(((Circle)flight.circles[0]).teams, t => t.color)));
        Assert.Equal("Circle 1", form.circleNameTextBox.Text);
        form.Close();
    }

    [Fact]
    public void WeekEdit_UpdatesTotal_AndANonNumberIsRefused()
    {
        Form1 form = StartForm("Flight A");
        DataGridView grid = form.teamDataGridView;
        // Column 2 is week 1, column 3 is week 2 and column 14 is the total; row 1 is slot 1, so
        // the total is 7 + 5 = 12.
        grid[2, 1].Value = "7";
        grid[3, 1].Value = "5";
        Assert.Equal(12, Team(form, 0, 1).total);
        Assert.Equal("12", grid[14, 1].Value);

        // A non-number is refused: the stored week 1 score stays 7, the cell goes back to "7" and
        // the total stays 12.
        grid[2, 1].Value = "x";
        Assert.Equal(7, Team(form, 0, 1).getScore(0));
        Assert.Equal("7", grid[2, 1].Value);
        Assert.Equal(12, Team(form, 0, 1).total);
        form.Close();
    }

    [Fact]
    public void SaveThenOpen_GivesBackTheSameFlights()
    {
        string path = Path.GetTempFileName();
        Form1 form = StartForm("Flight A");
        form.flightNameTextBox.Text = "Flight B";
        form.addFlightButton.PerformClick();
        // Edits after adding Flight B land in its second circle, as the reopened
        // flights[1].circles[1] shows.
        form.circleListBox.SelectedIndex = 1;
        form.circleNameTextBox.Text = "Lions";
        form.displayScoresCheckBox.Checked = true;
        form.teamDataGridView[0, 2].Value = "Eagles";
        form.teamDataGridView[1, 2].Value = "Y";
        // Column 13 is week 12 (getScore(11)) and column 5 is week 4, so the total is 9 + 4 = 13.
        form.teamDataGridView[13, 2].Value = "9";
        form.teamDataGridView[5, 2].Value = "4";
        // Renaming the circle updates its list entry at once.
        Assert.Equal("Lions", form.circleListBox.Items[1]);
        form.saveFile(path);
        form.Close();

        Form1 opened = StartForm("");
        opened.openFile(path);
        Assert.Equal(new[] { "Flight A", "Flight B" },
            Array.ConvertAll(opened.flights.ToArray(), f => ((Flight)f).flightName));
        // Selecting the flight and circle refills the grid, so column 14 shows the loaded total.
        opened.flightComboBox.SelectedIndex = 1;
        opened.circleListBox.SelectedIndex = 1;
        Circle circle = (Circle)((Flight)opened.flights[1]).circles[1];
        Assert.Equal("Lions", circle.circleName);
        Assert.True(circle.displayScores);
        Assert.Equal("Eagles", circle.teams[2].name);
        Assert.Equal('Y', circle.teams[2].color);
        Assert.Equal(9, circle.teams[2].getScore(11));
        Assert.Equal(13, circle.teams[2].total);
        Assert.Equal("13", opened.teamDataGridView[14, 2].Value);
        // Slot 1 keeps its default color G, since only slot 2 was recolored.
        Assert.Equal('G', circle.teams[1].color);
        // Display scores is kept per circle, and the first circle of Flight B was never checked.
        Assert.False(((Circle)((Flight)opened.flights[1]).circles[0]).displayScores);

        // An empty list is saved and opened as no flights.
        new Form1().saveFile(path);
        opened.openFile(path);
        Assert.Empty(opened.flights);
        opened.Close();
    }

    [Fact]
    public void Open_FileThatIsNotAScoreFile_KeepsTheFlights()
    {
        string path = Path.GetTempFileName();
        // The file has a flight and a circle with only a name and nothing more.
        File.WriteAllText(path, "<Flights><Flight><FlightName>X</FlightName><Circle>"
            + "<CircleName>C</CircleName></Circle></Flight></Flights>");
        Form1 form = StartForm("Flight A");
        System.Collections.ArrayList before = form.flights;
        Assert.ThrowsAny<Exception>(() => form.openFile(path));
        // After the failed open, the form still holds the same list object and the same flight in
        // the combo box.
        Assert.Same(before, form.flights);
        Assert.Equal("Flight A", form.flightComboBox.Items[0]);
        form.Close();
    }

    [Fact]
    public void ClearFlight_ResetsNamesScoresColorsAndCircleNames()
    {
        Form1 form = StartForm("Flight A");
        form.circleNameTextBox.Text = "Lions";
        form.displayScoresCheckBox.Checked = true;
        form.teamDataGridView[0, 0].Value = "Eagles";
        form.teamDataGridView[1, 0].Value = "B";
        // Column 4 is week 3, which is why getScore(2) is checked after clearing.
        form.teamDataGridView[4, 0].Value = "6";

        form.clearFlight();
        Team team = Team(form, 0, 0);
        Assert.Equal("", team.name);
        // Clearing puts slot 0 back to its default color R, not a blank.
        Assert.Equal('R', team.color);
        Assert.Equal(0, team.getScore(2));
        Assert.Equal(0, team.total);
        Assert.Equal("Circle 1", form.circleListBox.Items[0]);
        Assert.False(form.displayScoresCheckBox.Checked);
        Assert.Equal("", form.teamDataGridView[0, 0].Value);
        form.Close();
    }

    /// <summary>
    /// ShowCircle - Fill the first circle's teams with names and week 1 scores, and show it.
    /// </summary>
    private static Scoreboard ShowCircle(Form1 form, bool displayScores)
    {
        string[] names = { "Zebras", "Apples", "Bears", "Crows" };
        // Two teams tie at 10 so that the tie is broken by name.
        int[] scores = { 10, 10, 30, 5 };
        for (int i = 0; i < 4; i++)
        {
            form.teamDataGridView[0, i].Value = names[i];
            form.teamDataGridView[2, i].Value = scores[i].ToString();
        }
        form.displayScoresCheckBox.Checked = displayScores;
        form.showButton.PerformClick();
        return form.scoreboard;
    }

    [Fact]
    public void Show_WithScores_OrdersByStanding_TieByName()
    {
        Form1 form = StartForm("Flight A");
        Scoreboard board = ShowCircle(form, true);
        Assert.Equal("Flight A", board.flightText);
        Assert.Equal("Circle 1", board.circleText);
        Assert.Equal(new[] { "Bears", "Apples", "Zebras", "Crows" },
            new[] { board.team1Text, board.team2Text, board.team3Text, board.team4Text });
        // Bears (30) comes first, Apples is ahead of Zebras at 10 by name, and Crows (5) is last.
        Assert.Equal(new[] { "30", "10", "10", "5" },
            new[] { board.score1Text, board.score2Text, board.score3Text, board.score4Text });
        // Colors follow their teams: Bears is in slot 2 (B), Apples in slot 1 (G), Zebras in slot
        // 0 (R) and Crows in slot 3 (Y).
        Assert.Equal("BGRY", new string(new[] { board.color1Char, board.color2Char, board.color3Char, board.color4Char }));
        form.Close();
    }

    [Fact]
    public void Show_WithoutScores_KeepsSlotOrder_AndThreeTeamsLeaveTheFourthRowEmpty()
    {
        Form1 form = StartForm("Flight A");
        form.threeTPCRadioButton.Checked = true;
        Scoreboard board = ShowCircle(form, false);
        // Without scores, teams keep slot order; with three teams per circle, Crows is left out
        // and row four is blank.
        Assert.Equal(new[] { "Zebras", "Apples", "Bears", "" },
            new[] { board.team1Text, board.team2Text, board.team3Text, board.team4Text });
        Assert.Equal(new[] { "", "", "", "" },
            new[] { board.score1Text, board.score2Text, board.score3Text, board.score4Text });
        Assert.Equal("RGB", new string(new[] { board.color1Char, board.color2Char, board.color3Char }));
        form.Close();
    }

    [Fact]
    public void TransferSheet_FillsSlotsInCircleOrder_AndKeepsLaterSlots()
    {
        Form1 form = StartForm("Flight A");
        // A name set on a slot beyond what the sheet fills, to check that it is kept.
        Team(form, 1, 2).name = "Keep";
        // Sheets are keyed by name, and the keys come back in the workbook's order.
        var sheets = Form1.readWorkbook("Teams.xlsx");
        Assert.Equal(new[] { "Flight A", "Overflow" }, sheets.Keys);

        form.transferSheet(sheets["Flight A"]);
        Assert.Equal("Eagles", Team(form, 0, 0).name);
        Assert.Equal('R', Team(form, 0, 0).color);
        // Eagles' four weeks sum to 5 + 10 + 0 + 3 = 18.
        Assert.Equal(new[] { 5, 10, 0, 3 }, new[] { 0, 1, 2, 3 }.Select(w => Team(form, 0, 0).getScore(w)));
        Assert.Equal(18, Team(form, 0, 0).total);
        Assert.Equal(12, Team(form, 0, 2).total);
        Assert.Equal("Doves", Team(form, 0, 3).name);
        Assert.Equal(4, Team(form, 0, 3).getScore(2));
        // Sheet rows fill four slots per circle in order, so after the first circle the next rows
        // continue in circle 2, where Wrens takes slot 1.
        Assert.Equal("Wrens", Team(form, 1, 1).name);
        Assert.Equal(9, Team(form, 1, 1).total);
        Assert.Equal("Keep", Team(form, 1, 2).name);
        // The grid shows the transferred name for the displayed circle.
        Assert.Equal("Eagles", form.teamDataGridView[0, 0].Value);

        // Rows past the eighth circle are left out.
        form.transferSheet(sheets["Overflow"]);
        // The last filled slot, circle 8 slot 4, holds Team 32; rows after it have nowhere to go.
        Assert.Equal("Team 32", Team(form, 7, 3).name);
        form.Close();
    }
}
