/*
 * Loads the Product table into container_ keyed by id, and builds two reverse indexes while
 * loading. One goes from a material's item id to the product entry that uses it, the other from a
 * product's itemID to its ID. Both reload methods clear all three collections before reading, so
 * the indexes describe only the rows of the latest load.
 */
using System;
using System.Collections.Generic;

class ProductReferenceManager : ReferenceManager<ProductReference>
{
    public ProductReferenceManager() : base()
    {
    }

    /// <summary>
    /// Maps a material item id (MaterialListConfig.p1) to the container_ key of the product that
    /// lists it.
    /// </summary>
    private Dictionary<int, int> product_dict_ = new Dictionary<int, int>();

    /// <summary>
    /// Maps a product's itemID to that product's ID field.
    /// </summary>
    private Dictionary<int, int> de_product_dict_ = new Dictionary<int, int>();

    /// <summary>
    /// Returns -1 when no loaded product lists itemID as a material.
    /// </summary>
    public int GetProductReferenceIdByItemID(int itemID)
    {
        int lastid = 0;
        if (product_dict_.TryGetValue(itemID, out lastid))
            return lastid;
        return -1;
    }

    public int GetDeProductReferenceIdByItemID(int itemID)
    {
        int lastid = 0;
        if (de_product_dict_.TryGetValue(itemID, out lastid))
            return lastid;
        return -1;
    }

    public void ReloadDataFromFile(string path, Int32 editionType, bool crypto)
    {
        container_.Clear();
        product_dict_.Clear();
        de_product_dict_.Clear();
        using (ResourceUtilReader reader =
            new ResourceUtilReader(path, typeof(ProductReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
            {
                if (!ReadOneReference(reader)) break;
            }
        }
        LOG.Debug("{0} loaded, total:{1} ", typeof(ProductReference).Name, Count);
    }

    public void ReloadDataFromMem(string data, Int32 editionType, bool crypto)
    {
        container_.Clear();
        product_dict_.Clear();
        de_product_dict_.Clear();
        using (ResourceUtilReader reader =
            new ResourceUtilReader(System.Text.Encoding.UTF8.GetBytes(data), typeof(ProductReference).Name.Replace("Reference", string.Empty), editionType, crypto))
        {
            while (reader.GetNextLine())
            {
                if (!ReadOneReference(reader)) break;
            }
        }
        LOG.Debug("{0} loaded, total:{1} ", typeof(ProductReference).Name, Count);
    }

    bool ReadOneReference(ResourceUtilReader reader)
    {
        ProductReference r = null;
        int key = reader.GetIntValueByCol("id");
        if (!container_.TryGetValue(key, out r))
        {
            r = new ProductReference();
        }

        r.LoadReference(reader);

        container_[key] = r;

        // When several products list the same material, the row read last wins: if product 5 and
        // then product 7 both use item 100, the lookup for 100 returns 7.
        if (r != null && r.MaterialList != null)
        {
            foreach(MaterialListConfig config in r.MaterialList)
            {
               product_dict_[(int)config.p1] = key;
            }
        }

        if (r != null)
        {
            // Stores r.ID rather than the id column read into key, so the two lookup methods can
            // return values taken from different columns.
            de_product_dict_[r.itemID] = r.ID;
        }

        return true;
    }
}
