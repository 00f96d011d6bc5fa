/*
 * Keeps the app's notifications and settings in a local SQLite file whose path is chosen per
 * platform, and builds a device id and a readable device description. MAUI_Dbcontext reads
 * AppServices.GetDatabasePath whenever it is configured. Each new context brings the schema up to
 * date before it is first used.
 */
using DeviceId;
using Microsoft.EntityFrameworkCore;
using Microsoft.Maui.Storage;

namespace MCMS_APP.Services
{
    public class MAUI_Dbcontext : DbContext
    {
        public DbSet<Modules.Notif> notifications { get; set; }
        public DbSet<Modules.Setting> settings { get; set; }
        /// <summary>
        /// This check runs on every construction, so creating any context costs a migration check
        /// or a create call.
        /// </summary>
        public MAUI_Dbcontext()
        {
            // With migrations they build and update the database, else it is created from the model.
            if (Database.GetMigrations().Any())
            {
                Database.Migrate();
            }
            else
            {
                Database.EnsureCreated();
            }
        }
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // The path is worked out again on each configure, and migrations are looked up in the
            // MCMS_APP assembly.
            optionsBuilder.UseSqlite($"FileName={AppServices.GetDatabasePath}",
                x => { x.MigrationsAssembly("MCMS_APP"); });
        }
    }
}

namespace MCMS_APP.Services
{
    using Microsoft.Maui.Devices;

    public static class AppServices
    {
        /// <summary>This device's id, from the DeviceId package.</summary>
        public static string DeviceID { get; } = new DeviceIdBuilder().AddMachineName().AddOsVersion().AddUserName().ToString();
        public static string DeviceName
        {
            get
            {
                // Joins the parts with spaces and puts the version in parentheses; a null Version
                // leaves an empty pair, as in "... Android ()".
                return DeviceInfo.DeviceType.ToString() + " " +
                               DeviceInfo.Manufacturer + " " +
                               DeviceInfo.Idiom.ToString() + " " +
                               DeviceInfo.Platform.ToString() + " (" +
                               DeviceInfo.Version?.ToString() + ")";
            }
        }
        /// <summary>
        /// Nothing is cached: every read recomputes the path, and on iOS it also runs the SQLite
        /// init again.
        /// </summary>
        public static string GetDatabasePath
        {
            get
            {
                string db_path = "";
                string db_name = "MRK.db3";
                if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    db_path = Path.Combine(FileSystem.AppDataDirectory, db_name);
                }
                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    // Sets up the SQLite native provider on iOS before the database is opened.
                    SQLitePCL.Batteries_V2.Init();
                    // From MyDocuments, ".." steps up one folder, so the file lands in the sibling
                    // Library folder.
                    db_path = Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "..",
                        "Library", db_name);
                }
                // Any other platform keeps it in the app's data folder too.
                if (string.IsNullOrEmpty(db_path))
                {
                    db_path = Path.Combine(FileSystem.AppDataDirectory, db_name);
                }
                return db_path;
            }
        }
    }
}
