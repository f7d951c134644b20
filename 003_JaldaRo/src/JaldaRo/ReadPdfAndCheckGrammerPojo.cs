/*
 * Holds one read-and-check result. It starts with Status false and readPdf empty, while grammer,
 * grammerSplit and pageRead stay null until set.
 */
using System;
using System.Collections.Generic;

namespace JaldaRo
{
    public class ReadPdfAndCheckGrammerPojo
    {
        public Boolean Status { get; set; }
        public GrammerPojo grammer { get; set; }
        public GrammerPojo grammerSplit { get; set; }
        public List<String> pageRead { get; set; }

        public String readPdf { get; set; }

        public ReadPdfAndCheckGrammerPojo()
        {
            Status = false;
            readPdf = "";
        }

    }
}
