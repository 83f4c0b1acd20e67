/*
 * Holds a static list of MathObject lists shared by all instances, plus a per-instance string
 * starting empty.
 */
using System;
using System.Collections.Generic;
using Symbolism;

namespace SimplificationCL
{
	public class SimplificationSolution
	{
        public static List<List<MathObject>> simplist = new List<List<MathObject>>();
        public String collectast = "";
        public SimplificationSolution()
		{
            
		}
	}
}
