using System;
using System.Collections.Generic;

namespace BriroBex.Portable.Common.Models
{
	/// <summary>Represents a RGBA color.</summary>
	public readonly struct Color : IEquatable<Color>
	{
		/// <summary>A color value representing aqua.</summary>
		[Obsolete("Use a brand-specific colour.")]
		public static readonly Color Aqua = FromArgb(0xFF00FFFF);

		/// <summary>A color value representing aquamarine.</summary>
		[Obsolete("Use a brand-specific colour.")]
		public static readonly Color Aquamarine = FromArgb(0xFF7FFFD4);

		/// <summary>A color value representing bisque.</summary>
		[Obsolete("Use a brand-specific colour.")]
		public static readonly Color Bisque = FromArgb(0xFFFFE4C4);

		/// <summary>A color value representing blanched almond.</summary>
		[Obsolete("Use a brand-specific colour.")]
		public static readonly Color BlanchedAlmond = FromArgb(0xFFFFEBCD);

		/// <summary>A color value representing green-yellow.</summary>
		[Obsolete("Use a brand-specific colour.")]
		public static readonly Color GreenYellow = FromArgb(0xFFADFF2F);

		/// <summary>A color value representing red.</summary>
		[Obsolete("Use a brand-specific colour.")]
		public static readonly Color Red = FromArgb(0xFFFF0000);

		/// <summary>A color value representing spring green.</summary>
		[Obsolete("Use a brand-specific colour.")]
		public static readonly Color SpringGreen = FromArgb(0xFF00FF7F);

		/// <summary>
		/// Lookup table for FromHtml, keyed by lower-case name because FromHtml lowercases its
		/// input before the lookup; a new entry must use a lower-case key or it can never be found.
		/// </summary>
		static readonly Dictionary<string, Color> HtmlColors = new Dictionary<string, Color>()
			{
				{"aliceblue", FromArgb(0xFFF0F8FF)},
				{"antiquewhite", FromArgb(0xFFFAEBD7)},
				{"aqua", FromArgb(0xFF00FFFF)},
				{"aquamarine", FromArgb(0xFF7FFFD4)},
				{"azure", FromArgb(0xFFF0FFFF)},
				{"beige", FromArgb(0xFFF5F5DC)},
				{"bisque", FromArgb(0xFFFFE4C4)},
				{"black", FromArgb(0xFF000000)},
				{"blanchedalmond", FromArgb(0xFFFFEBCD)},
				{"blue", FromArgb(0xFF0000FF)},
				{"blueviolet", FromArgb(0xFF8A2BE2)},
				{"brown", FromArgb(0xFFA52A2A)},
				{"burlywood", FromArgb(0xFFDEB887)},
				{"cadetblue", FromArgb(0xFF5F9EA0)},
				{"chartreuse", FromArgb(0xFF7FFF00)},
				{"chocolate", FromArgb(0xFFD2691E)},
				{"coral", FromArgb(0xFFFF7F50)},
				{"cornflowerblue", FromArgb(0xFF6495ED)},
				{"cornsilk", FromArgb(0xFFFFF8DC)},
				{"crimson", FromArgb(0xFFDC143C)},
				{"cyan", FromArgb(0xFF00FFFF)},
				{"darkblue", FromArgb(0xFF00008B)},
				{"darkcyan", FromArgb(0xFF008B8B)},
				{"darkgoldenrod", FromArgb(0xFFB8860B)},
				{"darkgray", FromArgb(0xFFA9A9A9)},
				{"darkgreen", FromArgb(0xFF006400)},
				{"darkgrey", FromArgb(0xFFA9A9A9)},
				{"darkkhaki", FromArgb(0xFFBDB76B)},
				{"darkmagenta", FromArgb(0xFF8B008B)},
				{"darkolivegreen", FromArgb(0xFF556B2F)},
				{"darkorange", FromArgb(0xFFFF8C00)},
				{"darkorchid", FromArgb(0xFF9932CC)},
				{"darkred", FromArgb(0xFF8B0000)},
				{"darksalmon", FromArgb(0xFFE9967A)},
				{"darkseagreen", FromArgb(0xFF8FBC8B)},
				{"darkslateblue", FromArgb(0xFF483D8B)},
				{"darkslategray", FromArgb(0xFF2F4F4F)},
				{"darkslategrey", FromArgb(0xFF2F4F4F)},
				{"darkturquoise", FromArgb(0xFF00CED1)},
				{"darkviolet", FromArgb(0xFF9400D3)},
				{"deeppink", FromArgb(0xFFFF1493)},
				{"deepskyblue", FromArgb(0xFF00BFFF)},
				{"dimgray", FromArgb(0xFF696969)},
				{"dimgrey", FromArgb(0xFF696969)},
				{"dodgerblue", FromArgb(0xFF1E90FF)},
				{"firebrick", FromArgb(0xFFB22222)},
				{"floralwhite", FromArgb(0xFFFFFAF0)},
				{"forestgreen", FromArgb(0xFF228B22)},
				{"fuchsia", FromArgb(0xFFFF00FF)},
				{"gainsboro", FromArgb(0xFFDCDCDC)},
				{"ghostwhite", FromArgb(0xFFF8F8FF)},
				{"gold", FromArgb(0xFFFFD700)},
				{"goldenrod", FromArgb(0xFFDAA520)},
				{"gray", FromArgb(0xFF808080)},
				{"green", FromArgb(0xFF008000)},
				{"greenyellow", FromArgb(0xFFADFF2F)},
				{"grey", FromArgb(0xFF808080)},
				{"honeydew", FromArgb(0xFFF0FFF0)},
				{"hotpink", FromArgb(0xFFFF69B4)},
				{"indianred", FromArgb(0xFFCD5C5C)},
				{"indigo", FromArgb(0xFF4B0082)},
				{"ivory", FromArgb(0xFFFFFFF0)},
				{"khaki", FromArgb(0xFFF0E68C)},
				{"lavender", FromArgb(0xFFE6E6FA)},
				{"lavenderblush", FromArgb(0xFFFFF0F5)},
				{"lawngreen", FromArgb(0xFF7CFC00)},
				{"lemonchiffon", FromArgb(0xFFFFFACD)},
				{"lightblue", FromArgb(0xFFADD8E6)},
				{"lightcoral", FromArgb(0xFFF08080)},
				{"lightcyan", FromArgb(0xFFE0FFFF)},
				{"lightgoldenrodyellow", FromArgb(0xFFFAFAD2)},
				{"lightgray", FromArgb(0xFFD3D3D3)},
				{"lightgreen", FromArgb(0xFF90EE90)},
				{"lightgrey", FromArgb(0xFFD3D3D3)},
				{"lightpink", FromArgb(0xFFFFB6C1)},
				{"lightsalmon", FromArgb(0xFFFFA07A)},
				{"lightseagreen", FromArgb(0xFF20B2AA)},
				{"lightskyblue", FromArgb(0xFF87CEFA)},
				{"lightslategray", FromArgb(0xFF778899)},
				{"lightslategrey", FromArgb(0xFF778899)},
				{"lightsteelblue", FromArgb(0xFFB0C4DE)},
				{"lightyellow", FromArgb(0xFFFFFFE0)},
				{"lime", FromArgb(0xFF00FF00)},
				{"limegreen", FromArgb(0xFF32CD32)},
				{"linen", FromArgb(0xFFFAF0E6)},
				{"magenta", FromArgb(0xFFFF00FF)},
				{"maroon", FromArgb(0xFF800000)},
				{"mediumaquamarine", FromArgb(0xFF66CDAA)},
				{"mediumblue", FromArgb(0xFF0000CD)},
				{"mediumorchid", FromArgb(0xFFBA55D3)},
				{"mediumpurple", FromArgb(0xFF9370DB)},
				{"mediumseagreen", FromArgb(0xFF3CB371)},
				{"mediumslateblue", FromArgb(0xFF7B68EE)},
				{"mediumspringgreen", FromArgb(0xFF00FA9A)},
				{"mediumturquoise", FromArgb(0xFF48D1CC)},
				{"mediumvioletred", FromArgb(0xFFC71585)},
				{"midnightblue", FromArgb(0xFF191970)},
				{"mintcream", FromArgb(0xFFF5FFFA)},
				{"mistyrose", FromArgb(0xFFFFE4E1)},
				{"moccasin", FromArgb(0xFFFFE4B5)},
				{"navajowhite", FromArgb(0xFFFFDEAD)},
				{"navy", FromArgb(0xFF000080)},
				{"oldlace", FromArgb(0xFFFDF5E6)},
				{"olive", FromArgb(0xFF808000)},
				{"olivedrab", FromArgb(0xFF6B8E23)},
				{"orange", FromArgb(0xFFFFA500)},
				{"orangered", FromArgb(0xFFFF4500)},
				{"orchid", FromArgb(0xFFDA70D6)},
				{"palegoldenrod", FromArgb(0xFFEEE8AA)},
				{"palegreen", FromArgb(0xFF98FB98)},
				{"paleturquoise", FromArgb(0xFFAFEEEE)},
				{"palevioletred", FromArgb(0xFFDB7093)},
				{"papayawhip", FromArgb(0xFFFFEFD5)},
				{"peachpuff", FromArgb(0xFFFFDAB9)},
				{"peru", FromArgb(0xFFCD853F)},
				{"pink", FromArgb(0xFFFFC0CB)},
				{"plum", FromArgb(0xFFDDA0DD)},
				{"powderblue", FromArgb(0xFFB0E0E6)},
				{"purple", FromArgb(0xFF800080)},
				{"rebeccapurple", FromArgb(0xFF663399)},
				{"red", FromArgb(0xFFFF0000)},
				{"rosybrown", FromArgb(0xFFBC8F8F)},
				{"royalblue", FromArgb(0xFF4169E1)},
				{"saddlebrown", FromArgb(0xFF8B4513)},
				{"salmon", FromArgb(0xFFFA8072)},
				{"sandybrown", FromArgb(0xFFF4A460)},
				{"seagreen", FromArgb(0xFF2E8B57)},
				{"seashell", FromArgb(0xFFFFF5EE)},
				{"sienna", FromArgb(0xFFA0522D)},
				{"silver", FromArgb(0xFFC0C0C0)},
				{"skyblue", FromArgb(0xFF87CEEB)},
				{"slateblue", FromArgb(0xFF6A5ACD)},
				{"slategray", FromArgb(0xFF708090)},
				{"slategrey", FromArgb(0xFF708090)},
				{"snow", FromArgb(0xFFFFFAFA)},
				{"springgreen", FromArgb(0xFF00FF7F)},
				{"steelblue", FromArgb(0xFF4682B4)},
				{"tan", FromArgb(0xFFD2B48C)},
				{"teal", FromArgb(0xFF008080)},
				{"thistle", FromArgb(0xFFD8BFD8)},
				{"tomato", FromArgb(0xFFFF6347)},
				{"turquoise", FromArgb(0xFF40E0D0)},
				{"violet", FromArgb(0xFFEE82EE)},
				{"wheat", FromArgb(0xFFF5DEB3)},
				{"white", FromArgb(0xFFFFFFFF)},
				{"whitesmoke", FromArgb(0xFFF5F5F5)},
				{"yellow", FromArgb(0xFFFFFF00)},
				{"yellowgreen", FromArgb(0xFF9ACD32)},
				{"transparent", FromArgb(0)}
			};

		/// <summary>
		/// Never assigned, so it stays the default struct value with all four channels at zero, the
		/// same value as the "transparent" entry.
		/// </summary>
		static readonly Color Empty;

		public readonly byte R;
		public readonly byte G;
		public readonly byte B;
		public readonly byte A;

		/// <summary>Creates a new <see cref="Color" />.</summary>
		/// <param name="r">The red color compontent.</param>
		/// <param name="g">The green color compontent.</param>
		/// <param name="b">The blue color compontent.</param>
		/// <param name="a">The alpha color compontent.</param>
		public Color(byte r, byte g, byte b, byte a)
		{
			R = r;
			G = g;
			B = b;
			A = a;
		}

		/// <summary>Creates a new <see cref="Color" /> from its packed color.</summary>
		/// <param name="argb">The packed color value, as an ARGB value.</param>
		/// <returns>A new <see cref="Color" />.</returns>
		public static Color FromArgb(int argb)
		{
			// Each channel is shifted down and masked to one byte, so a negative int such as
			// unchecked 0xFF000000 still yields alpha 255.
			var alpha = (byte)((argb >> 24) & 0xFF);
			var red = (byte)((argb >> 16) & 0xFF);
			var green = (byte)((argb >> 8) & 0xFF);
			var blue = (byte)((argb >> 0) & 0xFF);
			return new Color(red, green, blue, alpha);
		}

		/// <summary>
		/// Allows the table to use 0xFF... literals, which are too large for int; the cast keeps
		/// the bit pattern.
		/// </summary>
		static Color FromArgb(uint argb)
			=> FromArgb((int)argb);

		/// <summary>
		/// Named colours take priority over hex, so "red" hits the table while "#f00" or "ff0000"
		/// falls through to FromHex. Null or empty input returns the all-zero colour instead of
		/// throwing.
		/// </summary>
		public static Color FromHtml(string htmlValue)
		{
			if (string.IsNullOrEmpty(htmlValue))
			{
				return Empty;
			}

			// ToLowerInvariant makes the name match independent of the current culture.
			if (!HtmlColors.TryGetValue(htmlValue.ToLowerInvariant(), out Color color))
			{
				return FromHex(htmlValue);
			}
			else
			{
				return color;
			}
		}

		/// <summary>
		/// Creates a new <see cref="Color" /> from a hex value.
		/// </summary>
		/// <returns>The hex.</returns>
		/// <param name="hexValue">Hex value.</param>
		/// <remarks>
		/// The value is read as a packed RGB number and can optionally start with a '#'.
		/// The resulting color is always fully opaque.
		/// </remarks>
		public static Color FromHex(string hexValue)
		{
			// Trim removes '#' from both ends, and Convert.ToInt32 throws FormatException on
			// non-hex text. A three-digit value such as "f00" is read as 0x000F00, not expanded.
			var argb = Convert.ToInt32(hexValue.Trim('#'), 16);

			return FromRgb(argb);
		}

		static Color FromRgb(int value)
		{
			unchecked
			{
				// unchecked is needed because 0xFF000000 does not fit in int. The mask drops any
				// alpha given in the input, so "80FF0000" still becomes opaque red.
				return FromArgb((int)0xFF000000 | (value & 0x00FFFFFF));
			}
		}

		/// <summary>Gets the packed ARGB color value.</summary>
		/// <returns>The packed ARGB color value.</returns>
		public int ToArgb()
		{
			// Alpha lands in the sign bit, so any opaque colour gives a negative int;
			// FromArgb(int) reverses this exactly.
			return (A << 24) | (R << 16) | (G << 8) | B;
		}

		/// <summary>Gets the hexadecimal color value for the current color.</summary>
		/// <returns>The hexadecimal color value.</returns>
		/// <remarks>The alpha value is not included, so the hex value will be 7-characters long.</remarks>
		public string ToHex()
		{
			return $"#{R:X2}{G:X2}{B:X2}";
		}

		float Luminance
		{
			// Weighted sum on a 0 to 255 scale. Alpha plays no part, so a transparent black counts
			// as dark.
			get => (R * 0.299F) + (G * 0.587F) + (B * 0.114F);
		}

		public bool IsDarkColor
		{
			// Mid-grey 127,127,127 gives about 127 and counts as dark; 128,128,128 does not.
			get => Luminance <= 127f;
		}

		/// <summary>Returns a value indicating whether the specified object is equal to the current color.</summary>
		/// <param name="other">A second color.</param>
		/// <returns><see langword="true" /> if the current color and the specified color are equal, otherwise <see langword="false" />.</returns>
		public bool Equals(Color other)
		{
			return R == other.R && G == other.G && B == other.B && A == other.A;
		}

		/// <summary>Returns a value indicating whether the specified object is equal to the current color.</summary>
		/// <param name="obj">A second color.</param>
		/// <returns><see langword="true" /> if the current color and the specified color are equal, otherwise <see langword="false" />.</returns>
		public override bool Equals(object? obj)
		{
			return obj is Color color && Equals(color);
		}

		/// <summary>Gets a hash code for the current type.</summary>
		/// <returns>The hash code for the current color.</returns>
		public override int GetHashCode()
		{
			return HashCode.Combine(R, G, B, A);
		}
	}
}
