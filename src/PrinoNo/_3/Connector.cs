/*
 * Holds a connector's identifier, enabled flag and two settings maps keyed by Guid, and writes
 * them to or rebuilds them from a versioned binary stream. Serialize and the reading constructor
 * must keep the same field order.
 */
using System;
using System.Collections.Generic;
using GALRANIA.Common;


namespace PrinoNo._3
{
   internal class Connector
   {
      internal bool Enabled;
      /// <summary>
      /// The reading constructor restores this same value when a read fails.
      /// </summary>
      internal Guid Guid = new Guid ("{9AC3FD0C-5753-42fc-907A-587948AC9585}");
      internal IDictionary <Guid, byte []> ConnectorSettings = new Dictionary <Guid, byte []> ();
      internal IDictionary <Guid, byte []> ExporterSettings = new Dictionary <Guid, byte []> ();

      internal Connector ()
      {
      }

      internal Connector (Guid guid, bool export)
      {
         Guid = guid;
         Enabled = export;
      }

      internal Connector (Deserializer reader)
      {
         try
         {
            // Only version 0 is accepted; any other value throws and falls into the reset below.
            if (reader.ReadInt32 () == 0)
            {
               Guid = reader.ReadGuid ();
               Enabled = reader.ReadBoolean ();
               ConnectorSettings = reader.ReadConnectorSettings ();
               ExporterSettings = reader.ReadConnectorSettings ();
            }
            else
            {
               throw new System.Exception ("Deserialization: Unexpected version.");
            }
         }
         catch (System.Exception)
         {
            Guid               = new Guid ("{9AC3FD0C-5753-42fc-907A-587948AC9585}");
            Enabled            = false;
            ConnectorSettings = new Dictionary <Guid, byte []> ();
            ExporterSettings = new Dictionary <Guid, byte []> ();
         }
      }

      internal void Serialize (Serializer writer)
      {
         // Version marker checked by the reading constructor.
         writer.Write (0);
         writer.Write (Guid);
         writer.Write (Enabled);
         writer.WriteConnectorSettings (ConnectorSettings);
         writer.WriteConnectorSettings (ExporterSettings);
      }
   }
}
