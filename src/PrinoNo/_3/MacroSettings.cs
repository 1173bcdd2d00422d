/*
 * Holds the wrapped connector's settings and four ordered macro rule lists, and reads and writes
 * them as one versioned record. The record holds version 0, the connector, then each list as a
 * count followed by a Guid and a body per rule. The reading constructor must take the fields in
 * the same order Serialize writes them. When reading fails, including on an unknown version or
 * rule id, the instance falls back to a new Connector and four empty lists.
 */
using System;
using GALRANIA.Common;
using MidaRo.Rules.Macro;
using MidaRo.Rules.Macro.CopyFile;
using MidaRo.Rules.Macro.CopyFolder;
using MidaRo.Rules.Macro.DeleteFile;
using MidaRo.Rules.Macro.DeleteFolder;
using MidaRo.Rules.Macro.ExecuteCommand;
using MidaRo.Rules.Macro.ShowMessage;


namespace PrinoNo._3
{
   internal class MacroSettings
   {
      internal Connector Connector = new Connector ();
      /// <summary>
      /// The rule lists start as empty arrays, not null, so a fresh instance can be iterated at
      /// once.
      /// </summary>
      internal IMacroRule [] RulesBeforeBatch = new IMacroRule [0];
      internal IMacroRule [] RulesAfterBatch = new IMacroRule [0];
      internal IMacroRule [] RulesBeforeDocument = new IMacroRule [0];
      internal IMacroRule [] RulesAfterDocument = new IMacroRule [0];

      internal MacroSettings ()
      {
      }

      internal MacroSettings (Deserializer reader)
      {
         try
         {
            // Version 0 is the only layout this reader knows.
            if (reader.ReadInt32 () == 0)
            {
               Connector = new Connector (reader);
               RulesBeforeBatch = DeserializeMacroRules (reader);
               RulesAfterBatch = DeserializeMacroRules (reader);
               RulesBeforeDocument = DeserializeMacroRules (reader);
               RulesAfterDocument = DeserializeMacroRules (reader);
            }
            else
            {
               throw new System.Exception ("Deserialization: Unexpected version.");
            }
         }
         catch (System.Exception)
         {
            // Lists read before the failure are dropped too, so a damaged stream gives the same
            // state as a new instance.
            Connector = new Connector ();
            RulesBeforeBatch = new IMacroRule [0];
            RulesAfterBatch = new IMacroRule [0];
            RulesBeforeDocument = new IMacroRule [0];
            RulesAfterDocument = new IMacroRule [0];
         }
      }

      internal void Serialize (Serializer writer)
      {
         writer.Write (0);
         Connector.Serialize (writer);
         SerializeMacroRules (writer, RulesBeforeBatch);
         SerializeMacroRules (writer, RulesAfterBatch);
         SerializeMacroRules (writer, RulesBeforeDocument);
         SerializeMacroRules (writer, RulesAfterDocument);
      }

      private static void SerializeMacroRules (Serializer writer, IMacroRule [] rules)
      {
         writer.Write (rules.Length);
         foreach (var rule in rules)
         {
            // The Id goes before the rule body, so DeserializeMacroRule can choose the type before
            // reading the body.
            writer.Write (rule.Id);
            rule.Serialize (writer);
         }
      }

      private static IMacroRule [] DeserializeMacroRules (Deserializer reader)
      {
         // The count comes first, and 0 gives an empty array. A negative count throws, which the
         // constructor's catch turns into defaults.
         var rules = new IMacroRule [reader.ReadInt32 ()];
         for (int ix = 0; ix < rules.Length; ix++)
            rules [ix] = DeserializeMacroRule (reader, reader.ReadGuid ());
         return rules;
      }

      internal static IMacroRule DeserializeMacroRule (Deserializer reader, Guid id)
      {
         // Each candidate is created with its parameterless constructor only to read its Id; the
         // matching type is then built from the reader. For example, a Guid equal to new
         // MRuleDeleteFile().Id builds an MRuleDeleteFile.
         if (id == new MRuleCopyFile ().Id)
            return new MRuleCopyFile (reader);
         if (id == new MRuleCopyFolder ().Id)
            return new MRuleCopyFolder (reader);
         if (id == new MRuleDeleteFile ().Id)
            return new MRuleDeleteFile (reader);
         if (id == new MRuleDeleteFolder ().Id)
            return new MRuleDeleteFolder (reader);
         if (id == new MRuleExecuteCommand ().Id)
            return new MRuleExecuteCommand (reader);
         if (id == new MRuleShowMessage ().Id)
            return new MRuleShowMessage (reader);
         // An unknown Guid stops the whole read, because the body's length is unknown and the rest
         // of the stream can't be found.
         throw new System.Exception ("Deserialization: Unknown macro rule.");
      }
   }
}
