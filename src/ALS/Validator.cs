/*
 * Maps key and registration data into plain field classes. Key is filled from a dynamic object
 * read by field name, copying its computer list into an array. RegistrationFile takes every value
 * through its constructor. RegistrationRequest nests the product's api key and the key's email,
 * product key and computer id under a user id.
 */
using System;
using Newtonsoft.Json;

namespace ALS
{
    public class Key
    {
        public string guid;
        public bool require_online;
        public long timespan;
        public int count;
        public string user;
        public int usage_count;
        public string[] computers;
        public bool allow_mobile;

        /// <summary>
        /// Each field is converted at runtime, so a null value for require_online, timespan, count
        /// or usage_count fails when assigned.
        /// </summary>
        public Key(dynamic key)
        {
            guid = key["guid"];
            require_online = key["require_online"];
            timespan = key["timespan"];
            count = key["count"];
            user = key["user"];
            // Only this field falls back to false when its value is null.
            allow_mobile = key["allow_mobile"] ?? false;
            usage_count = key["usage_count"];
            // A null list leaves computers null rather than empty, so readers must check for null;
            // a three-entry list becomes a three-element array in the same order.
            if (key["computers"] != null)
            {
                var length = key["computers"].Count;
                computers = new string[length];
                for (var i = 0; i < length; i++)
                {
                    computers[i] = key["computers"][i];
                }
            }
            else
                computers = null;
        }
    }

    public class RegistrationFile
    {
        public string computer_id;
        public string email;
        public string product_key;
        public long expiration;
        public bool allow_mobile;
        public string product_name;
        public bool require_online;

        public RegistrationFile(string computer_id, string email, string product_key, Int64 expiration, bool allow_mobile, string product_name, bool require_online)
        {
            this.computer_id = computer_id;
            this.email = email;
            this.product_key = product_key;
            this.expiration = expiration;
            this.allow_mobile = allow_mobile;
            this.product_name = product_name;
            this.require_online = require_online;
        }
    }

    public class RegistrationRequest
    {
        public string user_id;
        public Product_API product;
        public Key_Info key;
    }
    public class Product_API
    {
        public string api_key;
    }
    public class Key_Info
    {
        public string user_email;
        public string product_key;
        public string computer_id;
    }
}
