using System;
using System.Linq;
using System.Reflection;

namespace ValdeRelExemplo
{
    /// <summary>
    /// Does a COM caller's part: creates JalneFen.ValdeRel, finds the public method by name, passes
    /// the arguments (all of them to a string[] parameter, the first to a string, two integers to
    /// Soma) and prints what comes back, a row a line.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("uso: mono ValdeRelExemplo.exe <Metodo> [parametros...]");
                return 2;
            }
            object valdeRel = Activator.CreateInstance(Type.GetType("JalneFen.ValdeRel, JalneFen", true));
            MethodInfo metodo = valdeRel.GetType().GetMethod(args[0]);
            ParameterInfo[] parametros = metodo.GetParameters();
            string[] resto = args.Skip(1).ToArray();
            object[] valores;
            if (parametros.Length == 0)
                valores = new object[0];
            else if (parametros[0].ParameterType == typeof(string[]))
                valores = new object[] { resto };
            else if (parametros[0].ParameterType == typeof(int))
                valores = new object[] { int.Parse(resto[0]), int.Parse(resto[1]) };
            else
                valores = new object[] { resto[0] };

            object retorno = metodo.Invoke(valdeRel, valores);
            foreach (string linha in retorno as string[] ?? new string[] { (string)retorno })
                Console.WriteLine(linha);
            return 0;
        }
    }
}
