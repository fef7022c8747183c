/*
 * Serializable pair of a name and its byte contents, the unit that Balicek stores and writes with
 * BinaryFormatter.
 */
using System;

namespace Pakovac
{
    [Serializable]
    public class Zaznam
    {
        String meno;
        byte[] data;

        public string Meno
        {
            get { return meno; }
            set { meno = value; }
        }

        public byte[] Data
        {
            get { return data; }
            set { data = value; }
        }

        /// <summary>
        /// Leaves data null, so VratData returns null for this entry as well.
        /// </summary>
        public Zaznam(string meno)
        {
            this.meno = meno;
        }

        public Zaznam(string meno, byte[] data)
        {
            this.meno = meno;
            this.data = data;
        }
    }
}
