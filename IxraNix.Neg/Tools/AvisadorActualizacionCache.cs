/*
 * Holds an id, a list of string ids and a callback that takes a string array.
 */
using System;
using System.Collections.Generic;

namespace IxraNix.Neg.Tools
{
    public class AvisadorActualizacionCache
    {
        public string Id { get; set; }

        public Action<string[]> CallBack { get; set; }

        public List<string> Ids { get; set; }
    }
}
