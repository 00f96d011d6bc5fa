/*
 * Entity Framework Core context for the portal, with one set per mrk_* table. Apart from two
 * explicit rules, OnModelCreating wires relations by a naming convention found through reflection,
 * so adding a property pair named x and x_object to a model is enough to create a foreign key.
 */
using System.Reflection;
using MCMS_WebAPI.Models;
using Microsoft.EntityFrameworkCore;

namespace MCMS_WebAPI.Data;

/// <summary>
/// The portal's database over the mrk_* models.
/// </summary>
public class MCMS_Dbcontext : DbContext
{
    public MCMS_Dbcontext(DbContextOptions<MCMS_Dbcontext> options) : base(options) { }

    public DbSet<mrk_student> students { get; set; }
    public DbSet<mrk_schools> schools { get; set; }
    public DbSet<mrk_schools_years> schools_years { get; set; }
    public DbSet<mrk_schools_class> schools_class { get; set; }
    public DbSet<mrk_schools_class_lessons> schools_class_lessons { get; set; }
    public DbSet<mrk_schools_class_result> schools_class_result { get; set; }
    public DbSet<mrk_schools_class_video> schools_class_video { get; set; }
    public DbSet<mrk_schools_register> schools_register { get; set; }
    public DbSet<mrk_schools_absence> schools_absence { get; set; }
    public DbSet<mrk_schools_grades> schools_grades { get; set; }
    public DbSet<mrk_schools_register_discipline> schools_register_discipline { get; set; }
    public DbSet<mrk_schools_register_message> schools_register_message { get; set; }
    public DbSet<mrk_schools_register_notification> schools_register_notification { get; set; }
    public DbSet<mrk_schools_gallery> schools_gallery { get; set; }
    public DbSet<mrk_schools_gallery_file> schools_gallery_file { get; set; }
    public DbSet<mrk_schools_news> schools_news { get; set; }
    public DbSet<mrk_schools_teachers> schools_teachers { get; set; }
    public DbSet<mrk_schools_setting> schools_setting { get; set; }
    public DbSet<mrk_setting> setting { get; set; }
    public DbSet<mrk_users_session> users_session { get; set; }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // A school setting is keyed by school and key together, so the same key may appear once
        // per school.
        modelBuilder.Entity<mrk_schools_setting>().HasKey(x => new { x.stt_school, x.stt_key });
        modelBuilder.Entity<mrk_schools>().Ignore(x => x.sch_user_permission);

        // Each navigation "x_object" is joined by the key held in "x", and to the one list of the
        // other side that holds this type, where there is one.
        foreach (var type in modelBuilder.Model.GetEntityTypes().Select(e => e.ClrType).ToList())
        {
            // The type list is copied before the loop, so types that configuration adds to the
            // model are not visited and enumeration is not disturbed.
            foreach (var nav in type.GetProperties().Where(p => p.Name.EndsWith("_object")))
            {
                // For example, reg_class_object pairs with reg_class; a navigation without such a
                // property gets no relation here.
                var key = type.GetProperty(nav.Name[..^"_object".Length]);
                if (key == null) continue;
                // Finds properties on the target type of type List of this type; only when there
                // is exactly one is it used as the other side, and otherwise the relation is
                // configured without an inverse collection.
                var inverse = nav.PropertyType.GetProperties()
                    .Where(p => p.PropertyType == typeof(List<>).MakeGenericType(type)).ToList();
                // NoAction means deleting a parent row neither cascades to nor clears its
                // dependent rows.
                modelBuilder.Entity(type)
                    .HasOne(nav.PropertyType, nav.Name)
                    .WithMany(inverse.Count == 1 ? inverse[0].Name : null)
                    .HasForeignKey(key.Name)
                    .OnDelete(DeleteBehavior.NoAction);
            }
        }
    }
}
