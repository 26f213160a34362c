/*
 * Entity Framework Core context exposing one DbSet per entity and mapping each to its table, keys,
 * column limits and foreign keys. The database provider is chosen when the context is configured,
 * unless options were passed in. OnModelCreating spells out keys and names that EF conventions
 * would not infer from these property names.
 */
using System;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace WPFTalderix2
{
    public partial class gr606_meltelixContext : DbContext
    {
        public gr606_meltelixContext()
        {
        }

        /// <summary>
        /// Options given here mark the builder as configured, so the fallback in OnConfiguring is
        /// skipped.
        /// </summary>
        public gr606_meltelixContext(DbContextOptions<gr606_meltelixContext> options)
            : base(options)
        {
        }

        public virtual DbSet<Jump> Jumps { get; set; }
        public virtual DbSet<JumpUserList> JumpUserLists { get; set; }
        public virtual DbSet<Lesson> Lessons { get; set; }
        public virtual DbSet<Parachute> Parachutes { get; set; }
        public virtual DbSet<PassportDatum> PassportData { get; set; }
        public virtual DbSet<Role> Roles { get; set; }
        public virtual DbSet<TypeLesson> TypeLessons { get; set; }
        public virtual DbSet<TypeParachute> TypeParachutes { get; set; }
        public virtual DbSet<User> Users { get; set; }
        public virtual DbSet<UserList> UserLists { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (!optionsBuilder.IsConfigured)
            {
                // When this environment variable is set, its value is used as a SQLite connection
                // string; otherwise SQL Server is used with Windows integrated security.
                string sqlite = Environment.GetEnvironmentVariable("GR606_MELTELIX_SQLITE");
                if (sqlite != null)
                    optionsBuilder.UseSqlite(sqlite);
                else
                    optionsBuilder.UseSqlServer("Data source=mssql; Database=gr606_meltelix; Integrated Security=true");
            }
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Jump>(entity =>
            {
                // Keys are declared throughout because names like IdJump match neither the Id nor
                // the JumpId pattern EF uses to find a key.
                entity.HasKey(e => e.IdJump);

                // Without ToTable the table name comes from the DbSet name, here Jumps; Lesson,
                // PassportDatum and TypeLesson rely on that default.
                entity.ToTable("Jump");

                // Stored as a date column, so only the day is kept; the time of the jump lives in
                // TimeJump.
                entity.Property(e => e.DataJump).HasColumnType("date");

                // The parachute link is optional because IdParachute is nullable, so a jump may
                // have no parachute.
                entity.HasOne(d => d.IdParachuteNavigation)
                    .WithMany(p => p.Jumps)
                    .HasForeignKey(d => d.IdParachute)
                    .HasConstraintName("FK_Jump_Parachute");
            });

            modelBuilder.Entity<JumpUserList>(entity =>
            {
                entity.HasKey(e => e.IdJumpUserList);

                entity.ToTable("JumpUserList");

                // With ClientSetNull, deleting a jump or user does not cascade to JumpUserList
                // rows in the database; EF only acts on rows it is tracking.
                entity.HasOne(d => d.IdJumpNavigation)
                    .WithMany(p => p.JumpUserLists)
                    .HasForeignKey(d => d.IdJump)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_JumpUserList_Jump");

                entity.HasOne(d => d.IdUserNavigation)
                    .WithMany(p => p.JumpUserLists)
                    .HasForeignKey(d => d.IdUser)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_JumpUserList_User");
            });

            modelBuilder.Entity<Lesson>(entity =>
            {
                entity.HasKey(e => e.IdLessons);

                entity.Property(e => e.DateLessons).HasColumnType("date");

                entity.Property(e => e.LessonsTopic).HasMaxLength(100);

                // Lesson points to three principals; the instructor side fills User.Lessons, so
                // that collection means lessons taught, not lessons attended.
                entity.HasOne(d => d.IdInsrtuctorNavigation)
                    .WithMany(p => p.Lessons)
                    .HasForeignKey(d => d.IdInsrtuctor)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Lessons_User");

                entity.HasOne(d => d.IdTypeLessonsNavigation)
                    .WithMany(p => p.Lessons)
                    .HasForeignKey(d => d.IdTypeLessons)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Lessons_TypeLessons");

                // Lesson.IdUserList references the UserList key, and this link populates
                // UserList.Lessons.
                entity.HasOne(d => d.IdUserListNavigation)
                    .WithMany(p => p.Lessons)
                    .HasForeignKey(d => d.IdUserList)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Lessons_UserList");
            });

            modelBuilder.Entity<Parachute>(entity =>
            {
                entity.HasKey(e => e.IdParachute);

                entity.ToTable("Parachute");

                entity.Property(e => e.DateAssemblies).HasColumnType("date");

                entity.HasOne(d => d.IdTypeParachuteNavigation)
                    .WithMany(p => p.Parachutes)
                    .HasForeignKey(d => d.IdTypeParachute)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Parachute_TypeParachute1");
            });

            modelBuilder.Entity<PassportDatum>(entity =>
            {
                entity.HasKey(e => e.IdPassportData);

                entity.Property(e => e.DateOfIssue).HasColumnType("date");

                entity.Property(e => e.Issued).HasMaxLength(150);

                // Fixed length makes Number a six-character char-style column, so on SQL Server
                // shorter values read back padded with spaces.
                entity.Property(e => e.Number)
                    .HasMaxLength(6)
                    .IsFixedLength(true);

                entity.Property(e => e.Series)
                    .HasMaxLength(4)
                    .IsUnicode(false);
            });

            modelBuilder.Entity<Role>(entity =>
            {
                entity.HasKey(e => e.IdRole);

                entity.ToTable("Role");

                // The column is named Role, and TypeParachute further down works the same way;
                // each property carries a 1 because it cannot share its class's name.
                entity.Property(e => e.Role1)
                    .HasMaxLength(50)
                    .HasColumnName("Role");
            });

            modelBuilder.Entity<TypeLesson>(entity =>
            {
                entity.HasKey(e => e.IdTypeLessons);

                entity.Property(e => e.TypeLessons).HasMaxLength(100);
            });

            modelBuilder.Entity<TypeParachute>(entity =>
            {
                entity.HasKey(e => e.IdTypeParachute);

                entity.ToTable("TypeParachute");

                entity.Property(e => e.TypeParachute1)
                    .HasMaxLength(100)
                    .HasColumnName("TypeParachute");
            });

            modelBuilder.Entity<User>(entity =>
            {
                entity.HasKey(e => e.IdUser);

                entity.ToTable("User");

                // DateOfBirth is text capped at 100 characters; each string limit here becomes the
                // column length when the schema is built from this model.
                entity.Property(e => e.DateOfBirth).HasMaxLength(100);

                entity.Property(e => e.Email).HasMaxLength(100);

                entity.Property(e => e.Login).HasMaxLength(100);

                entity.Property(e => e.MiddleName).HasMaxLength(100);

                entity.Property(e => e.Name).HasMaxLength(100);

                entity.Property(e => e.Password).HasMaxLength(100);

                entity.Property(e => e.PhoneNumber)
                    .HasMaxLength(12)
                    .IsUnicode(false);

                entity.Property(e => e.Surname).HasMaxLength(100);

                entity.HasOne(d => d.IdPassportDataNavigation)
                    .WithMany(p => p.Users)
                    .HasForeignKey(d => d.IdPassportData)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_User_PassportData");

                entity.HasOne(d => d.IdRoleNavigation)
                    .WithMany(p => p.Users)
                    .HasForeignKey(d => d.IdRole)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_User_Role");
            });

            modelBuilder.Entity<UserList>(entity =>
            {
                // UserList keys on IsUserList; its IdUser and IdLesson are plain columns with no
                // configured relationship, and Presenter queries them directly.
                entity.HasKey(e => e.IsUserList);

                entity.ToTable("UserList");
            });

            // Runs last so another part of this partial class can adjust the model after these
            // mappings; if no part implements it, C# drops the call.
            OnModelCreatingPartial(modelBuilder);
        }

        partial void OnModelCreatingPartial(ModelBuilder modelBuilder);
    }
}
