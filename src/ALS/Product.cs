/*
 * Builds a product from a dynamic payload indexed by string keys, copying id, name and description
 * and wrapping each keys entry in a Key.
 */
namespace ALS
{
    public class Product
    {
        public string id;
        public string name;
        public string description;
        public Key[] keys;

        public Product(dynamic payload)
        {
            id = payload["id"];
            name = payload["name"];
            description = payload["description"];

            // Without keys, an empty array is stored, so keys is never null.
            if (payload["keys"] != null)
            {
                var keysCount = payload["keys"].Count;
                keys = new Key[keysCount];
                for (int i = 0; i < keysCount; ++i)
                {
                    var key = payload["keys"][i];
                    keys[i] = new Key(key);
                }
            }
            else
                keys = new Key[0];
        }
    }
}
