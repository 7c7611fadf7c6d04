using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// The forms share one display and one registry: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace bDigitalv2.Tests
{
    static class Dialogos
    {
        /// <summary>
        /// Runs the action, answering each message box and dialog it shows with the given button,
        /// and returns their captions in the order they were shown.
        /// </summary>
        public static List<string> Responder(Action accion, DialogResult respuesta = DialogResult.OK)
        {
            List<string> titulos = new List<string>();
            using (Timer reloj = new Timer { Interval = 50 })
            {
                reloj.Tick += delegate
                {
                    foreach (Form caja in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        titulos.Add(caja.Text);
                        caja.DialogResult = respuesta;
                    }
                };
                reloj.Start();
                accion();
            }
            return titulos;
        }
    }

    /// <summary>
    /// Gives one test the program's settings it names, and no others, and puts back the user's
    /// own settings afterwards. With no settings named, the test starts with no key at all, as on
    /// the first run.
    /// </summary>
    sealed class Ajustes : IDisposable
    {
        private const string empresa = @"Software\Alvania";
        private const string llave = empresa + @"\BibliaDigitalv2";
        private readonly bool habiaEmpresa;
        private readonly Dictionary<string, object> anteriores;

        public Ajustes(params string[] nombresYValores)
        {
            using (RegistryKey clave = Registry.CurrentUser.OpenSubKey(empresa))
            {
                habiaEmpresa = clave != null;
            }
            using (RegistryKey clave = Registry.CurrentUser.OpenSubKey(llave))
            {
                anteriores = clave == null ? null : clave.GetValueNames().ToDictionary(nombre => nombre, nombre => clave.GetValue(nombre));
            }
            Registry.CurrentUser.DeleteSubKeyTree(llave, false);

            for (int i = 0; i < nombresYValores.Length; i += 2)
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\" + llave, nombresYValores[i], nombresYValores[i + 1]);
            }
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(habiaEmpresa ? llave : empresa, false);
            if (anteriores != null)
            {
                foreach (KeyValuePair<string, object> anterior in anteriores)
                {
                    Registry.SetValue(@"HKEY_CURRENT_USER\" + llave, anterior.Key, anterior.Value);
                }
            }
        }
    }
}
