/*
 * One video entry: language, display order, URL, title, description and last-update time.
 */
using System;

namespace IxraNix.Neg.Auxiliares
{
    public class Video
    {
        public Guid Id { get; set; }

        public string Idioma { get; set; }

        public int Orden { get; set; }

        public string Url { get; set; }

        public string Titulo { get; set; }

        public string Descripcion { get; set; }

        public DateTime _UltimaActualizacion { get; set; }
    }
}
