/*
 * Keeps colour schemes in a SQLite file with three tables: ColorCabInfo, SchemeDefinitions and
 * Colors. ColorLibrary holds one shared connection in sqliteConnection and builds SQL strings from
 * its arguments. The constructor fixes connStr and creates a missing file, leaving that new
 * connection open; for an existing file, OpenConnection must run before the methods that check the
 * connection State, which do nothing while it is closed. Scheme descriptors come from counting
 * each colour's HSV values into hue, saturation and brightness buckets. Schemes also move to and
 * from a hand-written XML layout, and MyRegEx adds a REGEXP function that filter strings can use.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using System.Xml;
using System.Data.SQLite;

namespace ColorCab
{
    /// <summary>
    /// Holds info that descripes a scheme. The descriptors are used to and
    /// to sort, group og filter schemes. Descriptors are determined from
    /// the colors in the scheme.
    /// </summary>
    class SchemeDescriptors
    {
        /// <summary>
        /// The constructor's defaults (0, 0, 0) read as red hue, low saturation and low brightness,
        /// not as "undefined"; -1 is the only undefined hue value.
        /// </summary>
        public SchemeDescriptors()
        {
            HueDescriptor = 0; // -1 if not defined, 0 = red, 1 = orange, 2 = yellow, 3 = green, 4 = blue, 5 = indigo, 6 = violet
            SatDescriptor = 0; // 0 = low, 1 = medium, 2 = high
            BriDescriptor = 0; // 0 = low, 1 = medium, 2 = high
        }

        /// <summary>
        /// GetSchemeDescriptors sets this to 0–6 or to -1. GetHueIntervalName maps it to a colour
        /// name and gives an empty string for -1.
        /// </summary>
        public Int32 HueDescriptor { get; set; }
        public Int32 SatDescriptor { get; set; }
        public Int32 BriDescriptor { get; set; }
    }

    /// <summary>
    /// A value paired with its index, as GetIndexOfMax builds them.
    /// </summary>
    class ValueAndIndex<TValue, TIndex>
    {
        /// <summary>
        /// The setters are private, so a pair cannot change after it is built. GetIndexOfMax relies
        /// on this when it keeps one pair as its running best.
        /// </summary>
        public ValueAndIndex(TValue value, TIndex index)
        {
            Value = value;
            Index = index;
        }

        public TValue Value { get; private set; }
        public TIndex Index { get; private set; }
    }

    /// <summary>
    /// Wraps a single SQLite library file. All instance methods share sqliteConnection, so their
    /// order matters: create or open it first, and call CloseConnection last.
    /// </summary>
    class ColorLibrary
    {
        /// <summary>
        /// This is null until CreateColorLibraryDatabase or OpenConnection assigns it, and
        /// CloseConnection sets it back to null. The grid, insert and export methods read its State
        /// directly, so they need it to be non-null.
        /// </summary>
        protected SQLiteConnection sqliteConnection;

        /// <summary>
        /// This path beside the executable is used only when the constructor gets a null or empty
        /// path.
        /// </summary>
        string defaultDatabaseFile = System.IO.Path.Combine(Application.StartupPath, "UserColors.sqlite");
        /// <summary>
        /// Connection string used by CreateColorLibraryDatabase and OpenConnection. It is set only
        /// through SQLiteConnectionString, which also updates DatabaseFile.
        /// </summary>
        string connStr = "";

        /// <summary>
        /// Creates a connection string or creates default source (or both)
        /// </summary>
        /// <param name="databaseFile"></param>
        public ColorLibrary(string databaseFile)
        {
            // find SQLite connection string and open connection to library
            connStr = SQLiteConnectionString(databaseFile);

            // There are three cases. An existing file only sets connStr and opens nothing. A
            // missing file is created and left open. An empty path falls back to
            // defaultDatabaseFile, which is created only if it does not exist yet.
            if (!string.IsNullOrEmpty(databaseFile))
            {
                // connStr already points at databaseFile here, and it must, because
                // CreateColorLibraryDatabase opens connStr and not its fileName argument.
                if (!File.Exists(databaseFile))
                {
                    // create makes SQLite connection string and creates database
                    connStr = SQLiteConnectionString(databaseFile);
                    CreateColorLibraryDatabase(databaseFile);
                }
            }
            else
            {
                // CreateColorLibraryDatabase returns false without touching anything when the
                // default file already exists. In that case only connStr changes, and the caller
                // still has to call OpenConnection.
                connStr = SQLiteConnectionString(defaultDatabaseFile);
                CreateColorLibraryDatabase(defaultDatabaseFile);
            }
        }

        /// <summary>
        /// Create a new color library database file
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool CreateColorLibraryDatabase(string fileName)
        {
            // The result is false when the file already exists or when opening throws. A failed
            // CREATE or INSERT is shown by ExecuteSQLiteCommand itself and does not reach this
            // catch, so createOK stays true in that case.
            bool createOK = true;

            if (!File.Exists(fileName))
            {
                try
                {
                    // create database and db-tables
                    sqliteConnection = new SQLiteConnection(connStr);
                    // Opening a SQLite connection to a missing file creates an empty file. This
                    // connection stays open in sqliteConnection afterwards, so a new library is
                    // ready without calling OpenConnection.
                    sqliteConnection.Open();

                    string sqlStr = "";

                    // TABLE: ColorCabInfo
                    sqlStr = "CREATE TABLE ColorCabInfo (id INTEGER PRIMARY KEY, versionCount INTEGER, programName TEXT)";
                    // ColorCabInfo holds the row that VerifyDatabase later looks for to accept a
                    // file as a library.
                    ExecuteSQLiteCommand(sqlStr, sqliteConnection);

                    // TABLE: SchemeDefinitions
                    sqlStr = "CREATE TABLE SchemeDefinitions(id INTEGER PRIMARY KEY, name TEXT, description TEXT, dateCreated TEXT, dateModified TEXT, hueDescriptor INTEGER, hueDescriptor2 INTEGER,  satDescriptor INTEGER, briDescriptor INTEGER)";

                    ExecuteSQLiteCommand(sqlStr, sqliteConnection);

                    // TABLE: Colors
                    sqlStr = "CREATE TABLE Colors (id INTEGER PRIMARY KEY, schemeId INTEGER, comment TEXT, r INTEGER, g INTEGER, b INTEGER)";
                    ExecuteSQLiteCommand(sqlStr, sqliteConnection);

                    // This must run after the ColorCabInfo table exists and while the connection
                    // is open, because CreateIdTableInfo checks the connection State and silently
                    // skips the insert otherwise.
                    CreateIdTableInfo();

                    DatabaseFile = fileName;
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    createOK = false;
                }
            }
            else
            {
                createOK = false;
            }
            return createOK;
        }

        /// <summary>
        /// Opens a connection to database if it is closed.
        /// </summary>
        /// <returns>True for connection OK, False for error</returns>
        public bool OpenConnection()
        {
            // Creates the connection lazily from connStr when CloseConnection or nothing has
            // assigned one yet. It leaves an already open connection alone, so calling it twice is
            // harmless.
            bool openOK = true;

            if (sqliteConnection == null)
            {
                sqliteConnection = new SQLiteConnection(connStr);
            }

            // Only a Closed state is opened. A broken or other non-closed state is returned as
            // openOK = true without any change.
            if (sqliteConnection.State == ConnectionState.Closed)
            {
                try
                {
                    sqliteConnection.Open();
                }
                catch
                {
                    openOK = false;
                }
            }
            return openOK;
        }

        /// <summary>
        /// Closes the connection
        /// </summary>
        public void CloseConnection()
        {
            // Callers must not call this while sqliteConnection is null. The later OpenConnection
            // starts from connStr, which this method leaves unchanged.
            sqliteConnection.Close();
            sqliteConnection.Dispose();
            // OpenConnection makes a new connection after this one is disposed.
            sqliteConnection = null;
        }

        /// <summary>
        /// Runs a statement that returns no rows. Errors are shown in a message box and turned into
        /// a false result instead of being thrown, so callers continue after a failed step.
        /// </summary>
        public bool ExecuteSQLiteCommand(string sqlStr, SQLiteConnection connection)
        {
            bool exeOK = true;
            try
            {
                SQLiteCommand execSqLite = new SQLiteCommand(sqlStr, connection);
                execSqLite.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                exeOK = false;
            }
            return exeOK;
        }

        /// <summary>
        /// Set by SQLiteConnectionString and by CreateColorLibraryDatabase. It holds the path of
        /// the file the library last pointed at.
        /// </summary>
        public string DatabaseFile { set; get; }
        
        /// <summary>
        /// Besides returning the string, this sets DatabaseFile as a side effect. A null path
        /// yields "Data Source=" with nothing after it.
        /// </summary>
        public string SQLiteConnectionString(string databaseFullPath)
        {
            // remember database file
            DatabaseFile = databaseFullPath;
            return "Data Source=" + databaseFullPath;
        }

        /// <summary>
        /// The fields are fixed-width and run from year down to ten-thousandths of a second on a
        /// 24-hour clock. Because of that, ordering these TEXT values as strings also orders them
        /// in time, which sorting by dateModified or dateCreated relies on.
        /// </summary>
        public string SQLiteTextDate()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff");
        }

        /// <summary>
        /// Populates the colors grid with values from database for a specific scheme
        /// </summary>
        /// <param name="myDataAdapter"></param>
        /// <param name="myDataTable"></param>
        /// <param name="myDataGridView"></param>
        public void FillGrid_Colors(ref SQLiteDataAdapter myDataAdapter, ref DataTable myDataTable, ref DataGridView myDataGridView, int schemeId)
        {
            // When the connection is not open, the ref arguments are left exactly as the caller
            // passed them. Otherwise they are replaced, so the caller gets back the new adapter
            // and table.
            if (sqliteConnection.State == ConnectionState.Open)
            {
                // The numeric schemeId is turned into text inside the SQL. Only the colours of
                // that one scheme are loaded.
                string SQLstr = "SELECT id, comment, schemeId, r, g, b FROM Colors WHERE schemeId=" + schemeId.ToString();

                myDataAdapter = new SQLiteDataAdapter(SQLstr, sqliteConnection);
                myDataTable = new DataTable();
                myDataAdapter.Fill(myDataTable);

                myDataGridView.ScrollBars = ScrollBars.Vertical;
                // No columns are generated from the table. Only columns the grid already has will
                // show data.
                myDataGridView.AutoGenerateColumns = false;
                myDataGridView.DataSource = myDataTable;
            }
        }

        /// <summary>
        /// Populates the schemese grid with values from database
        /// </summary>
        /// <param name="myDataAdapter"></param>
        /// <param name="myDataTable"></param>
        /// <param name="myDataGridView"></param>
        public void FillGrid_Schemes(ref SQLiteDataAdapter myDataAdapter, ref DataTable myDataTable, ref DataGridView myDataGridView, string filter, string orderBy)
        {
            if (sqliteConnection.State == ConnectionState.Open)
            {
                string sqlStr = "SELECT id, name, description, dateModified, hueDescriptor, satDescriptor, briDescriptor, dateCreated FROM SchemeDefinitions ";

                // The filter is pasted in as raw SQL after WHERE. It can use the REGEXP function
                // from MyRegEx, for example "name REGEXP '^bl'".
                if (!string.IsNullOrEmpty(filter))
                {
                    sqlStr += " WHERE " + filter;
                }
              
                // Without orderBy, rows are sorted by name. For example, filter "satDescriptor=2"
                // with an empty orderBy gives "... FROM SchemeDefinitions  WHERE satDescriptor=2
                // ORDER BY name".
                string orderField = "name";
                if (!string.IsNullOrEmpty(orderBy))
                {
                    orderField = orderBy;
                }

                sqlStr += " ORDER BY " + orderField;

                myDataAdapter = new SQLiteDataAdapter(sqlStr, sqliteConnection);
                myDataTable = new DataTable();
                myDataAdapter.Fill(myDataTable);

                myDataGridView.ScrollBars = ScrollBars.Vertical;
                myDataGridView.AutoGenerateColumns = false;
                myDataGridView.DataSource = myDataTable;
            }
        }

        /// <summary>
        /// Adds a new color to a scheme
        /// </summary>
        /// <param name="schemeId"></param>
        /// <param name="colorToAdd"></param>
        public void AddColorToScheme(int schemeId, Color colorToAdd)
        {
            // Does nothing while the connection is closed. Each channel is a byte, so r, g and b
            // go in as numbers from 0 to 255.
            if (sqliteConnection.State == ConnectionState.Open)
            {
                // add new color to scheme in db
                string sqlstr = "INSERT INTO COLORS (schemeId, comment, r,g,b) VALUES (" +
                                schemeId.ToString() + ",\"\", " +
                                colorToAdd.R.ToString() + "," +
                                colorToAdd.G.ToString() + "," +
                                colorToAdd.B.ToString() + ")";
                ExecuteSQLiteCommand(sqlstr, sqliteConnection);
            }
        }

        /// <summary>
        /// Finds schema descriptors from the colors in the schelme
        /// with descriptors for for example hue: red, blue, green, etc.
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public SchemeDescriptors GetSchemeDescriptors(DataTable dt)
        {
            // Each row of dt must have r, g and b columns. The table built by FillGrid_Colors has
            // them.
            SchemeDescriptors sd = new SchemeDescriptors();

            List<Double>hueAr = new List<Double>();
            List<Double>satAr = new List<Double>();
            List<Double>briAr = new List<Double>();
            
            Double hue, sat, bri;
            Color rowColor;
            Int32 rowCount = 0;

            foreach (DataRow row in dt.Rows)
            {
                // ColorTools.ColorToHSV gives the hue, saturation and brightness of each row's
                // colour.
                rowColor = Color.FromArgb(Convert.ToInt32(row["r"]), Convert.ToInt32(row["g"]), Convert.ToInt32(row["b"]));
                ColorTools.ColorToHSV(rowColor, out hue, out sat, out bri);
                // Hue is rounded to whole degrees and saturation and brightness to two decimals,
                // so the bucket limits below compare against rounded values. For example, a hue of
                // 88.6 becomes 89 and counts as green.
                hueAr.Add(Math.Round(hue,0));
                satAr.Add(Math.Round(sat,2));
                briAr.Add(Math.Round(bri,2));
                rowCount++;
            }

            // red interval [0,30] and [330,360]
            // orange interval [30,60]
            // yellow interval [60,89]
            // green interval [89,180]
            // blue interval [180,270]
            // indigo interval [270,300]
            // violet interval [300,330]

            Int32 huered = hueAr.Count(n => n >= 0 && n < 30 || n >= 330 && n <= 360);
            // The hue buckets are half-open, so each rounded hue from 0 to 360 falls into exactly
            // one of the seven counts. Red covers both ends of the circle.
            Int32 hueorange = hueAr.Count(n => n >= 30 && n < 60);
            Int32 hueyellow = hueAr.Count(n => n >= 60 && n < 89);
            Int32 huegreen = hueAr.Count(n => n >= 89 && n < 180);
            Int32 hueblue = hueAr.Count(n => n >= 180 && n < 270);
            Int32 hueindigo = hueAr.Count(n => n >= 270 && n < 300);
            Int32 hueviolet = hueAr.Count(n => n >= 300 && n < 330);

            // Saturation and brightness use three buckets: low is 0–0.25 inclusive, medium is
            // strictly between 0.25 and 0.75, and high is 0.75–1 inclusive. A value outside 0–1 is
            // counted in none of them.
            Int32 lowsat = satAr.Count(n => n >= 0 && n <= 0.25 );
            Int32 midsat = satAr.Count(n => n > 0.25 && n < 0.75);
            Int32 highsat = satAr.Count(n => n >= 0.75 && n <= 1.0 );
            Int32 lowbri = briAr.Count(n => n >= 0 && n <= 0.25);
            Int32 midbri = briAr.Count(n => n > 0.25 && n < 0.75);
            Int32 highbri = briAr.Count(n => n >= 0.75 && n <= 1.0);

            // The array positions match the descriptor codes: hueTools index 0–6 is red to violet,
            // and the three-slot arrays are low, medium, high.
            int[] hueTools = new int[7];
            int[] satAndBriTools = new int[] {0,0,0};
            
            hueTools[0] = huered;
            hueTools[1] = hueorange;
            hueTools[2] = hueyellow;
            hueTools[3] = huegreen;
            hueTools[4] = hueblue;
            hueTools[5] = hueindigo;
            hueTools[6] = hueviolet;

            satAndBriTools[0] = lowsat;
            satAndBriTools[1] = midsat;
            satAndBriTools[2] = highsat;

            // Ties go to the lower index. For example, with two red and two blue colours the hue
            // descriptor is 0 (red).
            sd.HueDescriptor = GetIndexOfMax(hueTools);
            sd.SatDescriptor = GetIndexOfMax(satAndBriTools);
            sd.BriDescriptor = GetIndexOfMax(new int[] { lowbri, midbri, highbri });
            
            // if no more then 50% of colors have hue
            // in interval the hueDescriptor is set to -1

            int halfCount = (int)Math.Ceiling(dt.Rows.Count / 2.0);
            int maxHueCount= hueTools.Max();
            
            // halfCount is the number of rows divided by two, rounded up. With 5 colours it is 3:
            // a blue count of 3 keeps descriptor 4, but a best count of 2 sets -1. An empty table
            // has 0 for both values, so the result stays red, low, low.
            if (maxHueCount < halfCount)
            {
                sd.HueDescriptor = -1;
            }

            return sd;
        }

        /// <summary>
        /// Finds the index of the row in datatable with column id = id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="dt"></param>
        /// <returns>the row's index, or -1 when no row of dt has that id</returns>
        public int GetIndexOfRowWithId(int id, DataTable dt)
        {
            // Field<long> needs the id column to come back as Int64, which is how the adapter
            // types SQLite INTEGER columns.
            var dtrows = dt.AsEnumerable();
            var row = dtrows.Where(c => c.Field<long>("id")== id);

            // FirstOrDefault gives null when no id matches, and IndexOf(null) turns that into the
            // not-found result.
            return dt.Rows.IndexOf(row.FirstOrDefault());
        }

        /// <summary>
        /// Updates a color used when editing color
        /// </summary>
        /// <param name="comment"></param>
        /// <param name="colorId"></param>
        public void UpdateColor(string comment, int colorId)
        {
            // The comment is placed inside double quotes in the SQL, so every double quote is
            // removed first. For example, say "hi" is stored as say hi.
            string comm = comment.Replace("\"", "");

            string updateSqlStr = "UPDATE Colors SET ";
            updateSqlStr += "comment= \"" + comm + "\" ";
            updateSqlStr += " WHERE id=" + colorId.ToString();

            // Unlike ExecuteSQLiteCommand, this does not check the connection State or catch
            // errors. Exceptions reach the caller.
            SQLiteCommand execSqLite = new SQLiteCommand(updateSqlStr, sqliteConnection);
            execSqLite.ExecuteNonQuery();
            execSqLite.Dispose();
        }

        /// <summary>
        /// Returns the position of the largest value, taking the first one on ties. For example,
        /// {2, 5, 5} gives 1, and an empty array gives the seed's index -1.
        /// </summary>
        private int GetIndexOfMax(int[] numbers)
        {
            // The seed's negative Index makes the first element replace it no matter its value.
            // After that, only a strictly larger value replaces the running best.
            return numbers.Select((x, i) => new ValueAndIndex<int, int>(x, i))
                             .Aggregate(new ValueAndIndex<int, int>(int.MinValue, -1),
                                       (a, x) => (a.Index < 0 || x.Value > a.Value) ? x : a, 
                                        a => a.Index);
        }

        /// <summary>
        /// Expects a value from GetSchemeDescriptors, either 0–6 or -1.
        /// </summary>
        public string GetHueIntervalName(int hueDescriptor)
        {
            if (hueDescriptor>= 0)
            {
                // The order must match the hueTools positions in GetSchemeDescriptors.
                string[] colorNames = new string[] { "red", "orange", "yellow", "green", "blue", "indigo", "violet" };
                return colorNames[hueDescriptor];
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Returns a decriptive text for sat or bri
        /// </summary>
        /// <param name="descriptor"></param>
        /// <returns></returns>
        public string GetSatBriName(int descriptor)
        {
            string outStr = "";
            // Values other than 0, 1 and 2 give an empty string.
            switch (descriptor)
            {
                case 0: outStr = "low"; break;
                case 1: outStr = "medium"; break;
                case 2: outStr = "high"; break;
            }
            return outStr;
        }

        /// <summary>
        /// Writes the single row that marks the file as a library: the value from
        /// ColorCabSettings.GetColorCabVersionId and the program name that VerifyDatabase compares
        /// against.
        /// </summary>
        private void CreateIdTableInfo()
        {
            if (sqliteConnection.State == ConnectionState.Open)
            {
                string updateSqlStr = "INSERT INTO ColorCabInfo (versionCount, programName) VALUES (" + ColorCabSettings.GetColorCabVersionId().ToString() + ",\"ColorCab\")";
                ExecuteSQLiteCommand(updateSqlStr, sqliteConnection);
            }
        }

        /// <summary>
        /// Creates a new scheme and returns its id
        /// </summary>
        /// <param name="schemeName"></param>
        /// <param name="description"></param>
        /// <returns></returns>
        public int CreateScheme(string schemeName, string description)
        {
            // Returns 0 without inserting when the connection is not open, so callers can tell
            // this apart from a real new id.
            if (sqliteConnection.State == ConnectionState.Open)
            {
                // prepare new scheme in db
                string newSchemeName = "(new scheme)";
                // An empty name becomes the placeholder. A given name and description lose their
                // double quotes because both are wrapped in double quotes in the SQL.
                if (!string.IsNullOrEmpty(schemeName))
                {
                    newSchemeName = schemeName.Replace("\"", "");
                }

                string newSchemeDescription = "";
                if (!string.IsNullOrEmpty(description))
                {
                    newSchemeDescription = description.Replace("\"", "");
                }
                string sqlstr = "INSERT INTO " +
                                " SchemeDefinitions (name, description, dateModified, hueDescriptor, satDescriptor, briDescriptor, dateCreated) VALUES (";

                // Both dates come from separate SQLiteTextDate calls, so they can differ by a
                // fraction of a second. The descriptors start at 0 until UpdateScheme stores
                // computed ones.
                sqlstr += "\"" + newSchemeName + "\",\"" + newSchemeDescription + "\",\"" + SQLiteTextDate() + "\",0,0,0,\"" + SQLiteTextDate() + "\"";
                sqlstr += ")";

                SQLiteCommand cmd = new SQLiteCommand(sqlstr, sqliteConnection);
                cmd.ExecuteNonQuery();
                cmd.Dispose();

                // find id off new scheme
                int schemeID = 0;
                // last_insert_rowid belongs to this connection, so it returns the id of the INSERT
                // just above as long as nothing else inserts on sqliteConnection in between.
                sqlstr = "SELECT last_insert_rowid()";
                cmd = new SQLiteCommand(sqlstr, sqliteConnection);
                schemeID = Convert.ToInt32(cmd.ExecuteScalar());
                cmd.Dispose();

                return schemeID;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Updates a scheme specified by id
        /// </summary>
        /// <param name="schemeId"></param>
        /// <param name="sd"></param>
        public void UpdateScheme(int schemeId, SchemeDescriptors sd, string name, string description)
        {
            // name and description must not be null, because Replace is called on them. Double
            // quotes are removed for the same quoting reason as in CreateScheme.
            string nameUpdated = name.Replace("\"", "");
            string descriptionUpdated = description.Replace("\"", "");
            string updateSqlStr = "UPDATE SchemeDefinitions SET ";
            updateSqlStr += "name= \"" + nameUpdated + "\",";
            updateSqlStr += "description= \"" + descriptionUpdated + "\",";
            // Only dateModified is refreshed; dateCreated keeps its stored value.
            updateSqlStr += "dateModified= \"" + SQLiteTextDate() + "\",";
            updateSqlStr += "hueDescriptor= " + sd.HueDescriptor.ToString() + ",";
            updateSqlStr += "satDescriptor= " + sd.SatDescriptor.ToString() + ",";
            updateSqlStr += "briDescriptor= " + sd.BriDescriptor.ToString();
            updateSqlStr += " WHERE id=" + schemeId.ToString();

            SQLiteCommand execSqLite = new SQLiteCommand(updateSqlStr, sqliteConnection);
            execSqLite.ExecuteNonQuery();
            execSqLite.Dispose();
        }

        /// <summary>
        /// Finds info text for scheme to be displayed in UI
        /// </summary>
        /// <param name="colorCount"></param>
        /// <param name="hueDescriptor"></param>
        /// <param name="satDescriptor"></param>
        /// <param name="briDescriptor"></param>
        /// <returns></returns>
        public string GetSchemeInfoText(int colorCount, int hueDescriptor, int satDescriptor, int briDescriptor)
        {
            // For example, (5, 4, 2, 1) gives "Scheme has 5 colors", then "...is blue", then
            // "...high saturation and medium  brightness". For a hue descriptor of -1, the second
            // sentence ends after "is ".
            string outStr = "";
            outStr += "Scheme has " + colorCount.ToString() + " colors";
            outStr += "\nThe hue interval with most colors in this scheme is " + GetHueIntervalName(hueDescriptor);
            outStr += "\nMost colors in this scheme have " + GetSatBriName(satDescriptor) + " saturation and " + GetSatBriName(briDescriptor) + "  brightness";
            return outStr;
        }

        /// <summary>
        /// Deletes a scheme and its colors from library
        /// </summary>
        /// <param name="schemeId"></param>
        public void DeleteScheme(int schemeId)
        {
            // Colours go first, then the definition. Each DELETE runs and reports errors on its
            // own with no transaction, so a failed second step leaves the scheme without its
            // colours.
            string sqlStr = "";

            // remove colors from scheme
            sqlStr = "DELETE FROM Colors WHERE schemeId=" + schemeId.ToString();
            ExecuteSQLiteCommand(sqlStr, sqliteConnection);

            // remove scheme itself
            sqlStr = "DELETE FROM SchemeDefinitions WHERE id=" + schemeId.ToString();
            ExecuteSQLiteCommand(sqlStr, sqliteConnection);
        }

        /// <summary>
        /// Delete a color from library
        /// </summary>
        /// <param name="colorId"></param>
        public void DeleteColor(int colorId)
        {
            string sqlStr = "";

            // remove color
            sqlStr = "DELETE FROM Colors WHERE id=" + colorId.ToString();
            ExecuteSQLiteCommand(sqlStr, sqliteConnection);
        }

        /// <summary>
        /// An id above 0 exports that one scheme, and 0 or less exports all of them. The result is
        /// "Export terminated" on success, and empty when the dialog is cancelled, the connection
        /// is closed or writing fails.
        /// </summary>
        public string ExportSchemes(int id)
        {
            // export
            string exportStatus = "";

            if (sqliteConnection.State == ConnectionState.Open)
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Title = "Save";
                dialog.ValidateNames = true;
                dialog.AddExtension = true;
                dialog.DefaultExt = "xml";
                dialog.Filter = "XML (*.xml)|*.xml|All files (*.*)|*.*";
                dialog.ShowDialog();
                // The dialog result is not checked. A cancelled dialog leaves FileName empty, and
                // this test is what skips the export.
                if (dialog.FileName != "")
                {
                    try
                    {
                        string whereClause = "";
                        if (id > 0)
                        {
                            whereClause = " WHERE sd.id=" + id.ToString();
                        }

                        string sql = "";
                        sql = " SELECT ";
                        sql = sql + " sd.id,sd.name, sd.description, sd.dateCreated, sd.dateModified, sd.hueDescriptor, sd.satDescriptor, sd.briDescriptor, ";
                        sql = sql + " c.r, c.g, c.b, c.comment ";
                        // The INNER JOIN drops schemes that have no colours, so they do not appear
                        // in the file.
                        sql = sql + " FROM SchemeDefinitions sd INNER JOIN Colors c ON c.schemeId = sd.id ";
                        sql = sql + whereClause;
                        // Each scheme's rows come one after another, in the order its colours
                        // were added.
                        sql = sql + " ORDER BY sd.id, c.id ";

                        SQLiteDataAdapter da = new SQLiteDataAdapter(sql, sqliteConnection);
                        DataTable dt = new DataTable();
                        da.Fill(dt);

                        StreamWriter xmlWriterOut = new StreamWriter(dialog.FileName);
                        xmlWriterOut.WriteLine("<?xml version=\"1.0\"?>");
                        xmlWriterOut.WriteLine("<ColorCabLibrary>");


                        // Rows are grouped by the ORDER BY, so a change in row[0], the scheme id,
                        // marks where one Scheme element ends and the next begins.
                        string lastSchemeId = "";
                        bool firstScheme = true;
                        foreach (DataRow row in dt.Rows)
                        {
                            // Opening a new Scheme first closes the previous one, except before
                            // the first scheme. The indexes row[0]–row[11] follow the column order
                            // of the SELECT.
                            if (lastSchemeId != row[0].ToString())
                            {
                                if (!firstScheme)
                                {
                                    xmlWriterOut.WriteLine("</Scheme>");
                                }

                                firstScheme = false;

                                lastSchemeId = row[0].ToString();
                                string outSchemeStr = "";
                                // Name, description and comment are escaped because they are free
                                // text inside double-quoted attributes. Dates and descriptors are
                                // written as they are.
                                outSchemeStr = outSchemeStr + " name=\"" + System.Security.SecurityElement.Escape(row[1].ToString()) + "\"";
                                outSchemeStr = outSchemeStr + " description=\"" + System.Security.SecurityElement.Escape(row[2].ToString()) + "\"";
                                outSchemeStr = outSchemeStr + " datecreated=\"" + row[3].ToString() + "\"";
                                outSchemeStr = outSchemeStr + " datemodified=\"" + row[4].ToString() + "\"";
                                outSchemeStr = outSchemeStr + " huedescriptor=\"" + row[5].ToString() + "\"";
                                outSchemeStr = outSchemeStr + " satdescriptor=\"" + row[6].ToString() + "\"";
                                outSchemeStr = outSchemeStr + " bridescriptor=\"" + row[7].ToString() + "\"";
                                xmlWriterOut.WriteLine("");
                                xmlWriterOut.WriteLine("<Scheme" + outSchemeStr + ">");
                            }
                            // Writes one line per colour, for example <Color r="12" g="34" b="56"
                            // comment="" />.
                            xmlWriterOut.WriteLine("   <Color r=\"" + row[8].ToString() + "\" g=\"" + row[9].ToString() + "\" b=\"" + row[10].ToString() + "\" comment=\"" + System.Security.SecurityElement.Escape(row[11].ToString()) + "\" />");
                        }
                        // A query with no rows writes no Scheme element, so there is nothing to
                        // close and the file holds only an empty ColorCabLibrary element.
                        if (!firstScheme)
                        {
                            xmlWriterOut.WriteLine("</Scheme>");
                        }
                        xmlWriterOut.WriteLine("");
                        xmlWriterOut.WriteLine("</ColorCabLibrary>");
                        xmlWriterOut.Close();
                        xmlWriterOut.Dispose();

                        dt.Clear();
                        dt.Dispose();

                        da.Dispose();
                        exportStatus = "Export terminated";
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message, "Error exporting scheme", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return exportStatus;
        }

        /// <summary>
        /// Returns a status such as "1 scheme imported" or "3 schemes imported". It returns an
        /// empty string when the connection is closed or an error is caught.
        /// </summary>
        public string ImportSchemes()
        {
            string importStatus = "";

            if (sqliteConnection.State == ConnectionState.Open)
            {
                try
                {
                    OpenFileDialog dialog = new OpenFileDialog();
                    dialog.Title = "Open";

                    dialog.Filter = "XML (*.xml)|*.xml|All files (*.*)|*.*";
                    dialog.Multiselect = false;
                    dialog.ShowDialog();

                    int importCount = 0;
                    // A cancelled dialog leaves FileName empty, so this test fails and the status
                    // becomes "0 scheme imported".
                    if (File.Exists(dialog.FileName))
                    {
                        XmlDocument xdoc = new XmlDocument();
                        // With no resolver, loading does not fetch external DTDs or entities named
                        // in the file.
                        xdoc.XmlResolver = null;
                        xdoc.Load(dialog.FileName);

                        // The absolute path takes only Scheme elements directly under a
                        // ColorCabLibrary root, which is the layout ExportSchemes writes.
                        XmlNodeList nodes = xdoc.DocumentElement.SelectNodes("/ColorCabLibrary/Scheme");
                        // The count is taken before any insert. If a later scheme throws, the
                        // earlier ones stay stored, but the status stays empty.
                        importCount = nodes.Count;

                        foreach (XmlNode x in nodes)
                        {
                            // A missing attribute makes Attributes[...] null, and the resulting
                            // exception ends the import in the catch below.
                            string nName = x.Attributes["name"].Value.ToString();
                            string nDescription = x.Attributes["description"].Value.ToString();
                            string nDateCreated = x.Attributes["datecreated"].Value.ToString();
                            string nDateModified = x.Attributes["datemodified"].Value.ToString();
                            string nHueDescriptor = x.Attributes["huedescriptor"].Value.ToString();
                            string nSatDescriptor = x.Attributes["satdescriptor"].Value.ToString();
                            string nBriDescriptor = x.Attributes["bridescriptor"].Value.ToString();

                            // Unlike the other inserts, this one uses parameters, so quotes in
                            // imported names are kept. Descriptor values are passed as the strings
                            // read from the XML.
                            string sqlStr = "INSERT INTO SchemeDefinitions (name, description, dateCreated, dateModified, hueDescriptor, satDescriptor, briDescriptor) VALUES (";
                            sqlStr += "@name, @description, @dateCreated, @dateModified, @hueDescriptor, @satDescriptor, @briDescriptor";
                            sqlStr += ")";
                            SQLiteCommand cmd = new SQLiteCommand(sqlStr, sqliteConnection);
                            cmd.Parameters.AddWithValue("@name", nName);
                            cmd.Parameters.AddWithValue("@description", nDescription);
                            cmd.Parameters.AddWithValue("@dateCreated", nDateCreated);
                            cmd.Parameters.AddWithValue("@dateModified", nDateModified);
                            cmd.Parameters.AddWithValue("@hueDescriptor", nHueDescriptor);
                            cmd.Parameters.AddWithValue("@satDescriptor", nSatDescriptor);
                            cmd.Parameters.AddWithValue("@briDescriptor", nBriDescriptor);
                            cmd.ExecuteNonQuery();
                            cmd.Dispose();

                            // find id off new scheme
                            int schemeID = 0;
                            // Gives the new scheme's id so its colours can be linked to it.
                            sqlStr = "SELECT last_insert_rowid()";
                            cmd = new SQLiteCommand(sqlStr, sqliteConnection);
                            schemeID = Convert.ToInt32(cmd.ExecuteScalar());
                            cmd.Dispose();

                            // The scheme row itself is inserted outside this transaction. The
                            // transaction groups only that scheme's colour inserts into one
                            // commit.
                            using (var tran = sqliteConnection.BeginTransaction())
                            {
                                using (var com = new SQLiteCommand(sqliteConnection))
                                {
                                    var pR = new SQLiteParameter(DbType.Int64);
                                    var pG = new SQLiteParameter(DbType.Int64);
                                    var pB = new SQLiteParameter(DbType.Int64);
                                    var pC = new SQLiteParameter(DbType.String);
                                    var pSId = new SQLiteParameter(DbType.Int64);
                                    // The ? placeholders are filled in the order the parameters
                                    // are added: r, g, b, comment, then schemeId.
                                    com.CommandText = "INSERT INTO Colors (r,g,b,comment,schemeId) VALUES(?,?,?,?,?)";
                                    com.Parameters.Add(pR);
                                    com.Parameters.Add(pG);
                                    com.Parameters.Add(pB);
                                    com.Parameters.Add(pC);
                                    com.Parameters.Add(pSId);

                                    // Every child node is read as a Color element with r, g, b and
                                    // comment attributes.
                                    foreach (XmlNode colors in x.ChildNodes)
                                    {
                                        pR.Value = Convert.ToInt64(colors.Attributes["r"].Value);
                                        pG.Value = Convert.ToInt64(colors.Attributes["g"].Value);
                                        pB.Value = Convert.ToInt64(colors.Attributes["b"].Value);
                                        pC.Value = colors.Attributes["comment"].Value.ToString();
                                        pSId.Value = schemeID;
                                        com.ExecuteNonQuery();
                                    }
                                }
                                tran.Commit();
                            }
                        }
                    }

                    // Only counts above 1 get the plural. For example, 0 gives "0 scheme imported"
                    // and 2 gives "2 schemes imported".
                    importStatus = importCount.ToString() + " scheme";
                    if (importCount > 1)
                    {
                        importStatus += "s";
                    }
                    importStatus += " imported";
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "Error importing scheme", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return importStatus;
        }
        
        /// <summary>
        /// Static, and it uses its own connection, so it never touches sqliteConnection. It is true
        /// only when ColorCabInfo exists and one of its rows has programName "ColorCab" after
        /// trimming.
        /// </summary>
        public static bool VerifyDatabase(string fileWithFullPath)
        {
            bool dbOK = false;
            if (File.Exists(fileWithFullPath))
            {
                SQLiteConnection testConnection = null;
                try
                {
                    // Any failure from here on, such as a file that is not a database or has no
                    // ColorCabInfo table, lands in the catch and leaves the result false.
                    testConnection = new SQLiteConnection("Data Source=" + fileWithFullPath);
                    testConnection.Open();

                    if (testConnection.State == ConnectionState.Open)
                    {
                        string sqlStr = "SELECT programName FROM ColorCabInfo";

                        SQLiteCommand mySQLiteCommand = new SQLiteCommand(sqlStr, testConnection);
                        SQLiteDataReader myDataReader = mySQLiteCommand.ExecuteReader();

                        if (myDataReader.HasRows == true)
                        {
                            while (myDataReader.Read())
                            {
                                // Every row is read. A single match is enough, and later rows
                                // cannot reset it.
                                if (myDataReader["programName"].ToString().Trim()=="ColorCab")
                                {
                                    dbOK = true;
                                }
                            }
                        }

                        mySQLiteCommand.Dispose();
                        myDataReader.Dispose();
                        testConnection.Close();
                        testConnection.Dispose();
                    }
                }
                catch
                {
                    // not a valid library, dbOK stays false; the file is let go
                    if (testConnection != null)
                        testConnection.Dispose();
                }
            }
            // This is false for a missing file as well as for one that fails the check.
            return dbOK;
        }
    }

    /// <summary>
    /// The attribute lets System.Data.SQLite register this as a two-argument scalar SQL function
    /// named REGEXP. That is what gives the "X REGEXP Y" operator in filter strings a meaning.
    /// </summary>
    [SQLiteFunctionAttribute(Name = "REGEXP", Arguments = 2, FuncType = FunctionType.Scalar)]
    class MyRegEx : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            // SQLite passes the pattern first and the text second for "X REGEXP Y". So args[0] is
            // the regex and args[1] the value, and "name REGEXP '^bl'" matches the name "blue
            // sky".
            return System.Text.RegularExpressions.Regex.IsMatch(Convert.ToString(args[1]), Convert.ToString(args[0]));
        }
    }
}
