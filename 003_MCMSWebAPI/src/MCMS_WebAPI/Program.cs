/*
 * Hosts the Web API: it registers the SQLite context and the controllers, creates the schema at
 * start if the database is missing, then serves the mapped routes.
 */
using MCMS_WebAPI.Data;
using Microsoft.EntityFrameworkCore;

var builder = WebApplication.CreateBuilder(args);

// The database: ConnectionStrings:MCMS (environment: ConnectionStrings__MCMS).
builder.Services.AddDbContext<MCMS_Dbcontext>(options =>
    options.UseSqlite(builder.Configuration.GetConnectionString("MCMS") ?? "Data Source=mcms.db"));
builder.Services.AddControllers()
    .AddJsonOptions(o => o.JsonSerializerOptions.PropertyNamingPolicy = null);

var app = builder.Build();

using (var scope = app.Services.CreateScope())
    scope.ServiceProvider.GetRequiredService<MCMS_Dbcontext>().Database.EnsureCreated();

app.MapControllers();
app.Run();

public partial class Program { }
