/*
 * Plain holder pairing an integer id_art with a string num_art, each property reading and writing
 * its own private field without checks.
 */
using System.Diagnostics.CodeAnalysis;

namespace JalleNex.Portable.Models
{
    public class ComboArt
    {
        private int _id_art;
        private string _num_art;

        public int id_art
        {
            get { return _id_art; }
            set { _id_art = value; }
        }
        public string num_art
        {
            get { return _num_art; }
            set { _num_art = value; }
        }
    }
}
