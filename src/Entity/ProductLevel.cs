/*
 * Defines a fixed four-step product hierarchy of Brand, Category, Style and SKUN, with ids 1 to 4,
 * kept in a static list in that order. The named accessors and GetProductLevel return
 * MemberwiseClone copies. Equality and hashing use only the Id, so a copy still matches its entry
 * in the list. HigherLevel and LowerLevel find the current level in the list by Id and return a
 * copy of a neighbour. They return null at the ends of the list or for an id that is not in it.
 */
using System;
using System.Collections.Generic;

namespace Ixdenex.Entity
{
    [Serializable]
    public class ProductLevel
    {
        /// <summary>
        /// The list order defines the hierarchy, from Brand at index 0 downward. HigherLevel and
        /// LowerLevel move through it by index.
        /// </summary>
        static List<ProductLevel> _allProductLevel;
        static ProductLevel()
        {
            _allProductLevel = new List<ProductLevel>();
            _allProductLevel.Add(new ProductLevel(1, "Brand"));
            _allProductLevel.Add(new ProductLevel(2, "Category"));
            _allProductLevel.Add(new ProductLevel(3, "Style"));
            _allProductLevel.Add(new ProductLevel(4, "SKUN")); 
        }

        private int _id;
        private string _name;

        public ProductLevel(int id, string name)
        {
            _id = id;
            _name = name;
        }

        public static ProductLevel ByBrand
        {
            get
            {
                // Returns a copy so that callers never hold the shared instance.
                return (ProductLevel)_allProductLevel[0].MemberwiseClone();
            }
        }

        public static ProductLevel ByCategory
        {
            get
            {
               return (ProductLevel)_allProductLevel[1].MemberwiseClone();
            }
        }

        public static ProductLevel ByStyle
        {
            get
            {
                return (ProductLevel)_allProductLevel[2].MemberwiseClone();
            }
        }

        public static ProductLevel BySkun
        {
            get
            {
                return (ProductLevel)_allProductLevel[3].MemberwiseClone();
            }
        }

        public static ProductLevel[] AllProductLevel
        {
            get
            {
                // The array is new, but its elements are the shared instances themselves, not
                // copies.
                ProductLevel[] ret = new ProductLevel[_allProductLevel.Count];
                _allProductLevel.CopyTo(ret);
                return ret;
            }
        }

        public static ProductLevel GetProductLevel(int id)
        {
            ProductLevel productLevel = null;
            // Linear lookup by id. An id with no entry, such as 5, returns null.
            for (int i = 0; i < _allProductLevel.Count; i++)
            {
                if (_allProductLevel[i].Id == id)
                {
                    productLevel = (ProductLevel)_allProductLevel[i].MemberwiseClone();
                    break;
                }
            }
            return productLevel;
        }

        public int Id
        {
            get
            {
                return _id;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
        }

        public ProductLevel LowerLevel
        {
            get
            {
                ProductLevel pl = null;
                int index = -1;
                for (int i = 0; i < _allProductLevel.Count; i++)
                {
                    if (_allProductLevel[i].Equals(this))
                    {
                        index = i;
                        break;
                    }
                }
                if(index==-1)
                    return null;

                // Returns null at the low end of the list. For example, Brand at index 0 gives 1
                // >= 3, which is false, so a copy of Category at index 1 is returned.
                if (index + 1 >= _allProductLevel.Count - 1)//reach lowest level
                    return null;

                pl = GetProductLevel(_allProductLevel[index + 1].Id); 
                return pl;
            }
        }

        public ProductLevel HigherLevel
        {
            get
            {
                ProductLevel pl = null;
                int index = -1;
                for (int i = 0; i < _allProductLevel.Count; i++)
                {
                    if (_allProductLevel[i].Equals(this))
                    {
                        index = i;
                        break;
                    }
                }
                if (index == -1)
                    return null;

                // Brand at index 0 has nothing above it, so it returns null. Style at index 2
                // returns a copy of Category.
                if (index == 0)//reach highest level
                    return null;
                pl = GetProductLevel(_allProductLevel[index -1].Id);
                return pl;
            }
        }

        public override int GetHashCode()
        {
            // The hash is the id, which keeps it consistent with Equals comparing ids.
            return _id;
        }

        public override string ToString()
        {
            return _name;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // A non-null object that is not a ProductLevel throws instead of returning false, so
            // mixing types in a hashed collection fails.
            if (!(obj is ProductLevel)) 
                throw new Exception("the obj is not ProductLevel");
            return Id == ((ProductLevel)obj).Id;
        }
    }
}
