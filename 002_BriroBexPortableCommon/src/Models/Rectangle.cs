namespace BriroBex.Portable.Common.Models
{
    /// <summary>
    /// Mutable struct, so setting a property on a copy, such as one returned by a property getter,
    /// leaves the original unchanged. No check stops width or height from being negative.
    /// </summary>
    public struct Rectangle
    {
        int left;
        int top;
        int width;
        int height;

        /// <summary>Creates a new <see cref="Rectangle" />.</summary>
        /// <param name="left">The x-coordinate of the upper-left corner.</param>
        /// <param name="top">The y-coordinate of the upper-left corner.</param>
        /// <param name="width">The width.</param>
        /// <param name="height">The height.</param>
        public Rectangle(int left, int top, int width, int height)
        {
            this.left = left;
            this.top = top;
            this.width = width;
            this.height = height;
        }

        /// <summary>Gets or sets the x-coordinate of the edge of the <see cref="Rectangle" />.</summary>
        /// <returns>The x-coordinate of the edge of the <see cref="Rectangle" />.</returns>
        public int Left
        {
            // readonly getters let the properties be read on a readonly instance without a
            // defensive copy.
            readonly get => left;
            set => left = value;
        }

        /// <summary>Gets or sets the y-coordinate of the edge of the <see cref="Rectangle" />.</summary>
        /// <returns>The y-coordinate of the edge of the <see cref="Rectangle" />.</returns>
        public int Top
        {
            readonly get => top;
            set => top = value;
        }

        /// <summary>Gets or sets the width of the <see cref="Rectangle" />.</summary>
        /// <returns>The width of the <see cref="Rectangle" />.</returns>
        public int Width
        {
            readonly get => width;
            set => width = value;
        }

        /// <summary>Gets or sets the hieght of the <see cref="Rectangle" />.</summary>
        /// <returns>The hieght of the <see cref="Rectangle" />.</returns>
        public int Height
        {
            readonly get => height;
            set => height = value;
        }
    }
}
