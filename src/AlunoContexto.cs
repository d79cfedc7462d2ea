/*
 * Stores students, each with a course from the enum, in a SQLite file through Entity Framework
 * Core; building the context creates that database first.
 */
using Microsoft.EntityFrameworkCore;

namespace EF5_Enum
{
    public enum Cursos
    {
        Engenharia,
        Medicina
    }

    public class Alunos
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// EF Core saves this enum as its integer value by default, so Engenharia is 0 and Medicina
        /// is 1.
        /// </summary>
        public Cursos Curso { get; set; }
    }

    public class AlunoContexto : DbContext
    {
        public DbSet<Alunos> Aluno { get; set; }

        public AlunoContexto()
        {
            // Runs on every new context, but only creates the schema when no database exists yet.
            Database.EnsureCreated();
        }

        protected override void OnConfiguring(DbContextOptionsBuilder opcoes)
        {
            opcoes.UseSqlite("Data Source=Alunos.db");
        }
    }
}
