/*
 * Holds a Status flag that defaults to false, a StaticGrammerPojo created up front, and a
 * DynamicGrammerPojo array that stays null until set.
 */
using System;

namespace JaldaRo
{
    public class GrammerPojo 
    {
        
        public Boolean Status { get; set; } = false; 
       

        public StaticGrammerPojo staticGrammerPojo { get; set; } = new StaticGrammerPojo();

        
        public DynamicGrammerPojo[] dynamicGrammerPojos { get; set; }
    }
}
