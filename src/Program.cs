/*
 * Saves one student with course Engenharia through one context, then a second context fetches the
 * first student whose course is Medicina, printing its id and name when found.
 */
using System;
using System.Linq;

namespace EF5_Enum
{
    internal static class Module1
    {
        [STAThread]
        public static void Main()
        {
     
            //GRAVANDO DADO
            using (var novoContexto = new AlunoContexto())
            {
                var novoAluno = new Alunos { Nome="Lanvevio", Curso = Cursos.Engenharia};
                novoContexto.Aluno.Add(novoAluno);
                // Without this call the added student is never written to the database.
                novoContexto.SaveChanges();
            }
            // CONSULTANDO DADO
            Alunos aluno;
            using (var contexto = new AlunoContexto())
            {
                // FirstOrDefault gives null when no row has Medicina, for example when only
                // Engenharia students are stored.
                aluno = contexto.Aluno.Where(d => d.Curso == Cursos.Medicina).FirstOrDefault();
            }
            if (aluno != null)
            {
                Console.WriteLine("AlunoId: {0} Nome: {1}", aluno.Id, aluno.Nome);
            }
            Console.ReadKey();

        }
    }
}
