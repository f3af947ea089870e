using System.Drawing;
using System.Text;

namespace SptmApp.bCloud.comm
{
    /// <summary>
    /// Draws the EAN-13 symbol of a 13-digit code: Magnify pixels a module, Heigth pixels of
    /// bars, the digits written under the bars at FontSize.
    /// </summary>
    public class EAN13
    {
        private static readonly string[] L = { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" };
        private static readonly string[] G = { "0100111", "0110011", "0011011", "0100001", "0011101", "0111001", "0000101", "0010001", "0001001", "0010111" };
        private static readonly string[] R = { "1110010", "1100110", "1101100", "1000010", "1011100", "1001110", "1010000", "1000100", "1001000", "1110100" };
        // Which of the left half's digits take G rather than L, by the first digit.
        private static readonly string[] Parity = { "LLLLLL", "LLGLGG", "LLGGLG", "LLGGGL", "LGLLGG", "LGGLLG", "LGGGLL", "LGLGLG", "LGLGGL", "LGGLGL" };

        // Quiet zones, in modules: the first digit is written in the left one.
        private const int LeftQuiet = 11, RightQuiet = 7;

        public int Magnify { get; set; } = 1;
        public uint Heigth { get; set; } = 120u;
        public int FontSize { get; set; } = 16;

        public Bitmap GetCodeImage(string code)
        {
            string modules = GetModules(code);
            int textHeight = FontSize * 3 / 2;
            Bitmap bitmap = new Bitmap((LeftQuiet + modules.Length + RightQuiet) * Magnify, (int)Heigth + textHeight);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericMonospace, FontSize, GraphicsUnit.Pixel))
            {
                g.Clear(Color.White);
                for (int i = 0; i < modules.Length; i++)
                {
                    if (modules[i] == '1')
                    {
                        // The guard bars reach down between the digits.
                        bool guard = i < 3 || (i >= 45 && i < 50) || i >= 92;
                        g.FillRectangle(Brushes.Black, (LeftQuiet + i) * Magnify, 0, Magnify, (int)Heigth + (guard ? textHeight / 2 : 0));
                    }
                }
                float y = Heigth;
                g.DrawString(code.Substring(0, 1), font, Brushes.Black, 2 * Magnify, y);
                DrawDigits(g, font, code.Substring(1, 6), (LeftQuiet + 3) * Magnify, y);
                DrawDigits(g, font, code.Substring(7, 6), (LeftQuiet + 50) * Magnify, y);
            }
            return bitmap;
        }

        // Six digits spread over the 42 modules of one half.
        private void DrawDigits(Graphics g, Font font, string digits, int x, float y)
        {
            using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center })
            {
                for (int i = 0; i < digits.Length; i++)
                {
                    g.DrawString(digits.Substring(i, 1), font, Brushes.Black, x + (i * 7 + 3.5f) * Magnify, y, centre);
                }
            }
        }

        // The 95 modules of the symbol, "1" for a bar and "0" for a space.
        private static string GetModules(string code)
        {
            string parity = Parity[code[0] - '0'];
            StringBuilder sb = new StringBuilder("101");
            for (int i = 1; i <= 6; i++)
            {
                sb.Append(parity[i - 1] == 'L' ? L[code[i] - '0'] : G[code[i] - '0']);
            }
            sb.Append("01010");
            for (int i = 7; i <= 12; i++)
            {
                sb.Append(R[code[i] - '0']);
            }
            sb.Append("101");
            return sb.ToString();
        }
    }
}
