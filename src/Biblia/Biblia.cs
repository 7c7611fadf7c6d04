using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Renovatio.Biblia
{
    /// <summary>
    /// The Bible text, read once from Biblia.txt in the program's folder. Each line is a verse,
    /// "testamento|libro|capítulo|versículo|texto", where the testament is H for the Escrituras
    /// Hebreo arameas and C for the Escrituras Cristianas. Books keep the order of the file.
    /// </summary>
    public class Biblia
    {
        public enum Libros { Hebreo, Cristiano, Todos }

        private static readonly List<string[]> versiculos = Cargar();

        private static List<string[]> Cargar()
        {
            List<string[]> lista = new List<string[]>();
            foreach (string linea in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Biblia.txt"), Encoding.UTF8))
            {
                if (linea.Length > 0)
                {
                    lista.Add(linea.Split(new char[] { '|' }, 5));
                }
            }
            return lista;
        }

        public List<string> EnviarListaLibros(Libros libros)
        {
            List<string> lista = new List<string>();
            foreach (string[] versiculo in versiculos)
            {
                bool delTestamento = libros == Libros.Todos || (versiculo[0] == "H") == (libros == Libros.Hebreo);
                if (delTestamento && !lista.Contains(versiculo[1]))
                {
                    lista.Add(versiculo[1]);
                }
            }
            return lista;
        }

        /// <summary>
        /// The number of the book's last chapter; 0 for a book that is not in the text.
        /// </summary>
        public int NumeroCapitulos(string libro)
        {
            int capitulos = 0;
            foreach (string[] versiculo in versiculos)
            {
                if (versiculo[1] == libro)
                {
                    capitulos = Math.Max(capitulos, int.Parse(versiculo[2]));
                }
            }
            return capitulos;
        }

        /// <summary>
        /// The chapter's verses as HTML, a paragraph each, led by its number when
        /// numerarVersiculos is true. An unknown book or chapter gives "".
        /// </summary>
        public string BuscarCapitulo(string libro, int capitulo, bool numerarVersiculos)
        {
            string numeroCapitulo = capitulo.ToString();
            StringBuilder html = new StringBuilder();
            foreach (string[] versiculo in versiculos)
            {
                if (versiculo[1] == libro && versiculo[2] == numeroCapitulo)
                {
                    html.Append("<P>");
                    if (numerarVersiculos)
                    {
                        html.Append("<B>" + versiculo[3] + "</B> ");
                    }
                    html.Append(versiculo[4] + "</P>\r\n");
                }
            }
            return html.ToString();
        }

        /// <summary>
        /// Each chapter, as book and number, that has a verse containing the word, once and in
        /// Bible order. Case is ignored, and accents too unless sensibleAcentos is true.
        /// </summary>
        public List<KeyValuePair<string, int>> BuscarPalabra(string palabra, bool sensibleAcentos)
        {
            string buscada = Normalizar(palabra, sensibleAcentos);
            List<KeyValuePair<string, int>> capitulos = new List<KeyValuePair<string, int>>();
            string ultimoCapitulo = null;
            foreach (string[] versiculo in versiculos)
            {
                // The verses of a chapter stand together, so once a chapter is found its other
                // verses need no look.
                string capitulo = versiculo[1] + "|" + versiculo[2];
                if (capitulo != ultimoCapitulo && Normalizar(versiculo[4], sensibleAcentos).Contains(buscada))
                {
                    capitulos.Add(new KeyValuePair<string, int>(versiculo[1], int.Parse(versiculo[2])));
                    ultimoCapitulo = capitulo;
                }
            }
            return capitulos;
        }

        private static string Normalizar(string texto, bool sensibleAcentos)
        {
            texto = texto.ToLowerInvariant();
            if (sensibleAcentos)
            {
                return texto;
            }

            // Splits each accented letter into the letter and its mark, and drops the marks.
            StringBuilder sinAcentos = new StringBuilder();
            foreach (char letra in texto.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(letra) != UnicodeCategory.NonSpacingMark)
                {
                    sinAcentos.Append(letra);
                }
            }
            return sinAcentos.ToString();
        }
    }
}
