// Substituto da biblioteca DevExpress (utilitários): só os membros que o programa chama, sobre o System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class KeyShortcut
    {
        public KeyShortcut(Keys inTecla)
        {
            Key = inTecla;
        }

        public Keys Key { get; }
    }

    public struct PointFloat
    {
        public PointFloat(float inX, float inY)
        {
            X = inX;
            Y = inY;
        }

        public float X { get; set; }

        public float Y { get; set; }
    }

    /// <summary>Argumentos de mouse com Handled; GetMouseArgs devolve o próprio argumento quando ele já é um DXMouseEventArgs.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons inBotoes, int inCliques, int inX, int inY, int inDelta) : base(inBotoes, inCliques, inX, inY, inDelta)
        {
        }

        public DXMouseEventArgs(MouseEventArgs inArgumentos) : base(inArgumentos.Button, inArgumentos.Clicks, inArgumentos.X, inArgumentos.Y, inArgumentos.Delta)
        {
        }

        public bool Handled { get; set; }

        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs inArgumentos)
        {
            return inArgumentos as DXMouseEventArgs ?? new DXMouseEventArgs(inArgumentos);
        }
    }

    /// <summary>Formato de exibição de um valor (DisplayFormat das colunas).</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }

        public string FormatString { get; set; } = string.Empty;

        public string GetDisplayText(object inValor)
        {
            if (inValor == null || inValor == DBNull.Value)
            {
                return string.Empty;
            }
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && inValor is IFormattable formatavel)
            {
                string formato = FormatString.Contains("{") ? null : FormatString;
                return formato == null ? string.Format(CultureInfo.CurrentCulture, FormatString, inValor) : formatavel.ToString(formato, CultureInfo.CurrentCulture);
            }
            return Convert.ToString(inValor, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>Coleção de imagens indexadas (SmallImages dos combos de imagem).</summary>
    public class ImageCollection : Component
    {
        public ImageCollection()
        {
        }

        public ImageCollection(IContainer inContainer)
        {
            inContainer?.Add(this);
        }

        public List<Image> Images { get; } = new List<Image>();

        public void AddImage(Image inImagem)
        {
            Images.Add(inImagem);
        }
    }
}

namespace DevExpress.Utils.Win
{
    /// <summary>Editor com janela suspensa (o sender do evento Popup).</summary>
    public interface IPopupControl
    {
        Control PopupWindow { get; }
    }
}
