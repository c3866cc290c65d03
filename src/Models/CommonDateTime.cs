/*
 * Base class that gives entities creation, update and deletion timestamps; createdAt defaults to
 * the time the object is built.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    public class CommonDateTime
    {
        public DateTime updatedAt { get; set; }

        public DateTime deletedAt { get; set; }

        [Display(Name = "Ngày tạo")]
        [DisplayFormat(DataFormatString = "{0:dd/MM/yyyy}")]
        public DateTime createdAt { get; set; } = DateTime.Now;
    }
}
