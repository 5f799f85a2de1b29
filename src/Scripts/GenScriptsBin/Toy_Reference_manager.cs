/*
 * Loads toy rows from a file path or a UTF-8 string into the inherited id-keyed container,
 * clearing it first and logging the resulting count.
 */
using UnityEngine;
using System.Text;
using System;

class ToyReferenceManager : ReferenceManager<ToyReference>
    {
        public ToyReferenceManager()
        {
        }
        public void ReloadDataFromFile(string path, int editionType, bool crypto)
        {
            container_.Clear();

            // The reader gets the table name "Toy", made by removing "Reference" from the type
            // name.
            using (ResourceUtilReader reader = new ResourceUtilReader(path, typeof(ToyReference).Name.Replace("Reference", string.Empty), editionType, crypto))
            {
                while (reader.GetNextLine())
                {
                    if (!ReadOneReference(reader))
                        break;
                }
            }
            LOG.Debug(@"{0} loaded, total:{1} ", typeof(ToyReference).Name, this.Count);
        }
    	public void ReloadDataFromMem(string data ,int editionType ,bool crypto)
        {
        container_.Clear();

        using(ResourceUtilReader reader = new ResourceUtilReader(Encoding.UTF8.GetBytes(data),typeof(ToyReference).Name.Replace("Reference",string.Empty) ,editionType ,crypto))
        {
            while (reader.GetNextLine())
            {   
            if (!ReadOneReference(reader))
                break;
            }
        }
        LOG.Debug(@"{0} loaded, total:{1} ", typeof(ToyReference).Name, this.Count);
        }

        bool ReadOneReference(ResourceUtilReader reader)
        {
           ToyReference reference = null;

           // Rows sharing an id reload into the same object, so later rows overwrite earlier ones;
           // since every row returns true, reading stops only at the end of input.
           int key = reader.GetIntValueByCol("id");

            if (container_.TryGetValue(key, out reference))
            {
            }
            else
            {
                reference = new ToyReference();
            };

            reference.LoadReference(reader);

            container_[key] = reference;

            return true;
        }
    }
