/*
 * Builds the form parameters for Dalbelio on top of the common parameter base: eight string
 * instruction fields and two boolean print-set flags, all created with one shared DalbelioGuid and
 * the current session. Each field is defined against a form, and each gets a public QuickFieldMap
 * wrapper for callers. A failed definition only raises a warning, so construction carries on. An
 * exception is warned about and then rethrown.
 */
using System;
using DALROTIX.Quick;

namespace DALROTIX {

public class DalbelioParm  : CCRQParmCommon {
   QuickField[] InstructionSet;
   public QuickFieldMap[] mapInstructionSet;

   QuickField Set1ToPrint;
   public QuickFieldMap mapSet1ToPrint;
   QuickField Set2ToPrint;
   public QuickFieldMap mapSet2ToPrint;

   public DalbelioParm(string appName, CCRQParmUser inParm, string helpFileName) 
      :base(appName, inParm, helpFileName) {
      try {
         string msg;
         DalbelioGuid g = new DalbelioGuid();
         // The names fall into two groups of four, 0100–0103 and 0200–0203, and array order
         // matters because mapInstructionSet[i] wraps InstructionSet[i].
         InstructionSet = new QuickField[] {
            new QuickField(inParm.CurrentSession, g, "Instruction0100", enFieldType.String),
            new QuickField(inParm.CurrentSession, g, "Instruction0101", enFieldType.String),
            new QuickField(inParm.CurrentSession, g, "Instruction0102", enFieldType.String),
            new QuickField(inParm.CurrentSession, g, "Instruction0103", enFieldType.String),
            new QuickField(inParm.CurrentSession, g, "Instruction0200", enFieldType.String),
            new QuickField(inParm.CurrentSession, g, "Instruction0201", enFieldType.String),
            new QuickField(inParm.CurrentSession, g, "Instruction0202", enFieldType.String),
            new QuickField(inParm.CurrentSession, g, "Instruction0203", enFieldType.String)
         };
         mapInstructionSet = new QuickFieldMap[8];

         // The bound of 8 must match both array sizes, so adding an instruction field means
         // changing the initializer, the map array size and this loop together.
         for (int i = 0; i < 8; ++i) {
            // When Define returns false, msg holds the reason, and the map below is still built
            // for that field.
            if (!InstructionSet[i].Define(enObjectType.Form, out msg)) {
               DALROTIXError.Warning(msg);
            }
            mapInstructionSet[i] = new QuickFieldMap(InstructionSet[i]);
         }

         Set1ToPrint = new QuickField(inParm.CurrentSession, g, "Set1ToPrint", enFieldType.Bool);
         if (!Set1ToPrint.Define(enObjectType.Form, out msg)) {
            DALROTIXError.Warning(msg);
         }
         mapSet1ToPrint = new QuickFieldMap(Set1ToPrint);

         Set2ToPrint = new QuickField(inParm.CurrentSession, g, "Set2ToPrint", enFieldType.Bool);
         if (!Set2ToPrint.Define(enObjectType.Form, out msg)) {
            DALROTIXError.Warning(msg);
         }
         mapSet2ToPrint = new QuickFieldMap(Set2ToPrint);
      }
      catch (Exception ex) {
         // The bare throw rethrows the original exception with its stack after the warning, so the
         // caller still fails.
         DALROTIXError.Warning(ex.Message);
         throw;
      }
   } //end constructor

   /// <summary>
   /// Fixed static strings that need no instance.
   /// </summary>
   public static string InstructionPrefix {
      get { return "DalbelioI"; }
   }
   public static string ItemPrefix {
      get { return "DalbelioM"; }
   }
}
}
