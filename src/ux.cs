/*
 * Stripes ListView rows with alternating LemonChiffon and White backgrounds, starting from the
 * first row. The three overloads differ in how many trailing rows they leave unstriped, and only
 * the first one can also recolour a row's first cell from its tag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FinTest
{
    public class ux
    {
        public ux()
        {
        }
        public static void ColourGrid(ListView lview)
        {
            bool doRow = true;
            for (var i = 0; (i <= (lview.Items.Count - 1)); i++)
            {
                if (doRow) lview.Items[i].BackColor = Color.LemonChiffon; else lview.Items[i].BackColor = Color.White;
                if (lview.Items[i].Tag != null)
                if (lview.Items[i].Tag.ToString().Contains("!"))
                {
                    // Only the text between the first and second "!" is checked, so tags "a!1" and
                    // "a!1!x" both recolour the cell. The cell takes a darker shade on
                    // LemonChiffon rows and Moccasin on White rows.
                    if ((lview.Items[i].Tag.ToString().Split('!')[1] == "1")) if (doRow) lview.Items[i].SubItems[0].BackColor = Color.BurlyWood; else lview.Items[i].SubItems[0].BackColor = Color.Moccasin; 
                }
                doRow = !doRow;
            }
        }
        /// <summary>
        /// Leaves the last item unstriped: with 5 items, indices 0 to 3 are striped.
        /// </summary>
        public static void ColourGrid(ListView lview, bool income)
        {
            bool doRow = true;
            for (var i = 0; (i <= (lview.Items.Count - 2)); i++)
            {
                if (doRow) lview.Items[i].BackColor = Color.LemonChiffon; else lview.Items[i].BackColor = Color.White;
                doRow = !doRow;
            }
        }
        /// <summary>
        /// Leaves the last level items unstriped: level 2 with 5 items stripes indices 0 to 2, and
        /// a level at or above the item count stripes nothing.
        /// </summary>
        public static void ColourGrid(ListView lview, int level)
        {
            bool doRow = true;
            for (var i = 0; (i < (lview.Items.Count - level)); i++)
            {
                if (doRow) lview.Items[i].BackColor = Color.LemonChiffon; else lview.Items[i].BackColor = Color.White;
                doRow = !doRow;
            }
        }
    }
}
