/*
 * Holds a named, described image as raw bytes under an integer Id.
 */
using System;

namespace Pilot.Shared.Models
{
    public class PictureItem
    {
        public int Id { get; set; }

        public String Name { get; set; }
        public String Description { get; set; }
        public byte[] ImageData { get; set; }
    }
}
