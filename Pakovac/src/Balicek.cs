/*
 * Keeps an in-memory list of named byte blobs that can be filled from a folder tree, looked up or
 * removed by name, and saved to or restored from a single file with BinaryFormatter. NahrajZlozku
 * recurses through subfolders and calls NahrajSubory at each level, storing only bare file names.
 * Files with the same name in different folders therefore become separate entries with equal
 * names. Lookup and removal scan the list in insertion order and act on the first match. Loading
 * replaces the whole list, and save or load failures are shown in an error message box instead of
 * being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
namespace Pakovac
{
    public class Balicek
    {
        List<Zaznam> data;

        public Balicek()
        {
            data = new List<Zaznam>();
        }
        public void PridajZaznam(Zaznam zaznam)
        {
            data.Add(zaznam);
        }
        /// <summary>
        /// Removes only the first entry with the given name and returns at once, so the list is not
        /// changed again inside the foreach; returns false when no name matches.
        /// </summary>
        public bool ZmazZaznam(String meno)
        {
            foreach (Zaznam z in data)
            {
                if (z.Meno == meno)
                {
                    data.Remove(z);

                    return true;
                }
            }
            return false;
        }
        public void ZmazVsetkyZaznamy()
        {
            data.Clear();
        }
        public int PocetZaznamov()
        {
            return data.Count;
        }
        void NahrajSubory(string zlozka)
        {
            string[] subory = Directory.GetFiles(zlozka);

            foreach (string suboro in subory)
            {
                string meno = Path.GetFileName(suboro);
                this.PridajZaznam(new Zaznam(meno, File.ReadAllBytes(suboro)));
            }
        }
        public void NahrajZlozku(string zlozka)
        {
            this.NahrajSubory(zlozka);

            string[] podpriecinok = Directory.GetDirectories(zlozka);

            foreach (string subpriecinok in podpriecinok)
            {
                this.NahrajZlozku(subpriecinok);
            }
        }
        /// <summary>
        /// Returns null when no entry has that name.
        /// </summary>
        public byte[] VratData(string meno)
        {
            foreach (Zaznam z in data)
            {
                if (z.Meno == meno)
                {
                    return z.Data;
                }
            }
            return null;
        }
        public void UlozDoSuboru(string meno_suboru)
        {
            try
            {
                FileStream fs = System.IO.File.Create(meno_suboru);

                BinaryFormatter bf = new BinaryFormatter();

                bf.Serialize(fs, data);
                fs.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Package", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void NahrajZoSuboru(string meno_suboru)
        {
            try
            {
                FileStream fs = System.IO.File.OpenRead(meno_suboru);

                BinaryFormatter bf = new BinaryFormatter();
                // The binder limits deserialized types to the list, the entry class and an entry
                // array; any other type name, or one that does not resolve, raises
                // SerializationException, which the catch below reports.
                bf.Binder = new PovoleneTypy();

                // data is reassigned only after Deserialize succeeds, so a failed load leaves the
                // current entries in place.
                data = (List<Zaznam>)bf.Deserialize(fs);
                fs.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Package", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        sealed class PovoleneTypy : SerializationBinder
        {
            static readonly Type[] povolene = { typeof(List<Zaznam>), typeof(Zaznam), typeof(Zaznam[]) };

            public override Type BindToType(string assemblyName, string typeName)
            {
                Type typ = Type.GetType(typeName + ", " + assemblyName, false);

                if (typ != null && Array.IndexOf(povolene, typ) >= 0)
                {
                    return typ;
                }
                throw new SerializationException("Type not allowed: " + typeName);
            }
        }
    }
}
