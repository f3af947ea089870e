// Stand-in for the MaterialSkin library, which can't be had here: the skin manager, its colour
// scheme and the Material Design palette colours that the program uses.
using System.Collections.Generic;
using System.Drawing;
using MaterialSkin.Controls;

namespace MaterialSkin
{
    public enum Primary
    {
        BlueGrey800 = 0x37474F,
        BlueGrey900 = 0x263238,
        BlueGrey500 = 0x607D8B
    }

    public enum Accent
    {
        LightBlue200 = 0x40C4FF
    }

    public enum TextShade
    {
        WHITE = 0xFFFFFF
    }

    public enum MouseState
    {
        HOVER
    }

    public class ColorScheme
    {
        // The header bar's colour and its text's.
        public readonly Color PrimaryColor, TextColor;

        /// <summary>
        /// Only the primary colour and text shade are used; the dark, light and accent arguments
        /// are ignored here, whereas MaterialSkin's scheme also keeps them as colours.
        /// </summary>
        public ColorScheme(Primary primary, Primary darkPrimary, Primary lightPrimary, Accent accent, TextShade textShade)
        {
            PrimaryColor = Color.FromArgb(255, Color.FromArgb((int)primary));
            TextColor = Color.FromArgb(255, Color.FromArgb((int)textShade));
        }
    }

    public class MaterialSkinManager
    {
        public enum Themes
        {
            LIGHT
        }

        public static readonly MaterialSkinManager Instance = new MaterialSkinManager();

        private readonly List<MaterialForm> forms = new List<MaterialForm>();
        private Themes theme;
        private ColorScheme colorScheme = new ColorScheme(Primary.BlueGrey800, Primary.BlueGrey900, Primary.BlueGrey500, Accent.LightBlue200, TextShade.WHITE);

        public Themes Theme
        {
            get { return theme; }
            set { theme = value; UpdateForms(); }
        }

        public ColorScheme ColorScheme
        {
            get { return colorScheme; }
            set { colorScheme = value; UpdateForms(); }
        }

        public void AddFormToManage(MaterialForm form)
        {
            forms.Add(form);
            form.FormClosed += (s, e) => forms.Remove(form);
            UpdateForms();
        }

        private void UpdateForms()
        {
            foreach (MaterialForm form in forms)
            {
                // Grey 50, the light theme's background.
                form.BackColor = Color.FromArgb(0xFA, 0xFA, 0xFA);
                form.Invalidate();
            }
        }
    }
}
