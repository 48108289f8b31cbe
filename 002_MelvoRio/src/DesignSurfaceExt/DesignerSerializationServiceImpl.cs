/*
 * Copies design-time components into a SerializationStore and back, using the
 * ComponentSerializationService found through the provider passed to the constructor. Serialize
 * produces the store that Deserialize later turns back into objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;

namespace MelvoRio.DesignSurfaceExt
{
    //This class is a helper class to provide serialization and deserialization of
    //design objects.Primarily it is a wrapper around the 
    //ComponentSerializationService
    internal class DesignerSerializationServiceImpl : IDesignerSerializationService
    {
        private IServiceProvider _serviceProvider;
        public DesignerSerializationServiceImpl(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        public ICollection Deserialize(Object serializationData)
        {
            // Anything that is not a SerializationStore, null included, yields an empty array
            // rather than an error.
            SerializationStore serializationStore = serializationData as SerializationStore;
            if (serializationStore != null)
            {
                ComponentSerializationService serSvc = _serviceProvider.GetService(typeof(ComponentSerializationService)) as ComponentSerializationService;
                ICollection col = serSvc.Deserialize(serializationStore);
                return col;
            }
            else
                return new object[0];
        }

        public Object Serialize(ICollection objects)
        {
            ComponentSerializationService serSvc = _serviceProvider.GetService(typeof(ComponentSerializationService)) as ComponentSerializationService;
            SerializationStore store = null;
            using (SerializationStore serializationStore = serSvc.CreateStore())
            {
                foreach (object o in objects)
                {
                    // Only Control instances are written; other components in the collection are
                    // skipped, so they are absent after deserializing.
                    if (o is Control)
                        serSvc.Serialize(serializationStore, o);
                }
                // The reference outlives the using block, which disposes the store, and so closes
                // it, before it is returned.
                store = serializationStore;
            }
            return store;
        }
    }
}
