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
        /// Runs the action, answering each message box it shows with the given button, and
        /// returns the captions of those boxes in the order they were shown.
        /// </summary>
        public static List<string> Responder(Action accion, DialogResult respuesta = DialogResult.OK)
        {
            List<string> titulos = new List<string>();
            using (Timer reloj = new Timer { Interval = 50 })
            {
                reloj.Tick += delegate
                {
                    foreach (Form caja in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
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
    /// Sets the program's settings for one test and puts back the user's own values afterwards,
    /// removing the key when the user had none.
    /// </summary>
    sealed class Ajustes : IDisposable
    {
        private const string empresa = @"Software\Alvania";
        private const string llave = empresa + @"\BibliaDigitalv2";
        private readonly Dictionary<string, object> anteriores = new Dictionary<string, object>();
        private readonly string creada;

        public Ajustes(params string[] nombresYValores)
        {
            // The first key of the path that the test creates is removed afterwards.
            creada = !Existe(empresa) ? empresa : !Existe(llave) ? llave : null;
            using (RegistryKey clave = Registry.CurrentUser.CreateSubKey(llave))
            {
                for (int i = 0; i < nombresYValores.Length; i += 2)
                {
                    anteriores[nombresYValores[i]] = clave.GetValue(nombresYValores[i]);
                    clave.SetValue(nombresYValores[i], nombresYValores[i + 1]);
                }
            }
        }

        private static bool Existe(string ruta)
        {
            using (RegistryKey clave = Registry.CurrentUser.OpenSubKey(ruta))
            {
                return clave != null;
            }
        }

        public void Dispose()
        {
            if (creada != null)
            {
                Registry.CurrentUser.DeleteSubKeyTree(creada, false);
                return;
            }
            using (RegistryKey clave = Registry.CurrentUser.CreateSubKey(llave))
            {
                foreach (KeyValuePair<string, object> anterior in anteriores)
                {
                    if (anterior.Value == null)
                    {
                        clave.DeleteValue(anterior.Key, false);
                    }
                    else
                    {
                        clave.SetValue(anterior.Key, anterior.Value);
                    }
                }
            }
        }
    }
}
