/*
 * Warehouse entity with a required string key, name, address and note. It keeps its own timestamps
 * instead of using CommonDateTime, and the constructor stamps createdAt with the current time.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    public class Warehouse
    {
        public Warehouse()
        {
            createdAt = DateTime.Now;
        }

        [Required]
        [Key]
        public string id { get; set; }
        public string name { get; set; }
        public string address { get; set; }
        public string note { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime updatedAt { get; set; }
        public DateTime deletedAt { get; set; }
    }
}
