using System;
using System.Drawing;
using System.Runtime.InteropServices;


namespace NativeGraphics
{
    /// <summary>
    /// Native gradient fill support.
    /// </summary>
    public sealed class NativeMethods
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NativeMethods"/> class.
        /// </summary>
        public NativeMethods()
        {
        }

        /// <summary>
        /// Fill style for the GradientFill function.
        /// </summary>
        public const int RectHorizontal = 0x00;

        /// <summary>
        /// Fill style for the GradientFill function.
        /// </summary>
        public const int RectVertical = 0x01;

        /// <summary>
        /// The TriVertex structure contains color and position information for a point in the x, y 
        /// coordinate system in the same color format GDI uses for device-dependent bitmaps. 
        /// The color components are 16-bit unsigned integers. 
        /// </summary>
        
		public struct TriVertex
		{
			public int X;
			public int Y;
			public ushort Red;
			public ushort Green;
			public ushort Blue;
			public ushort Alpha;
			
			public TriVertex(int x, int y, Color color) :
			    this(x, y, color.R, color.G, color.B, color.A)
			{
			}

			public TriVertex(int x, int y, ushort red, ushort green, ushort blue, ushort alpha)
			{
				this.X = x;
				this.Y = y;
				Red = (ushort)(red << 8);
				Green = (ushort)(green<< 8);
				Blue = (ushort)(blue<< 8);
				Alpha = (ushort)(alpha<< 8);
			}
		}
        
        /// <summary>
        /// The GradientRect structure describes a rectangle.
        /// </summary>
        public struct GradientRect
        {
            /// <summary>
            /// Index of the upper left vertex.
            /// </summary>
            public UInt32 UpperLeft;

            /// <summary>
            /// Index of the lower right vertex.
            /// </summary>
            public UInt32 LowerRight;

            /// <summary>
            /// Initializes a new instance of the <see cref="GradientRect"/> struct.
            /// </summary>
            /// <param name="ul">The UpperLeft.</param>
            /// <param name="lr">The LowerRight.</param>
            public GradientRect(UInt32 ul, UInt32 lr)
            {
                UpperLeft = ul;
                LowerRight = lr;
            }
        }

        /// <summary>
        /// The GradientFill function fills rectangle and triangle structures.
        /// </summary>
        /// <param name="hdc">The device context to be filled.</param>
        /// <param name="pVertex">An array of TriVertex structures that each define a vertex.</param>
        /// <param name="dwNumVertex">The number of vertexes.</param>
        /// <param name="pMesh">An array of GradientRect structures in rectangle mode.</param>
        /// <param name="dwNumMesh">The number of GradientRect structures in rectangle mode.</param>
        /// <param name="dwMode">The gradient–fill mode. </param>
        /// <returns>If the function succeeds, the return value is TRUE. If the function fails, the return value is FALSE.</returns>
        [DllImport("coredll.dll", EntryPoint = "GradientFill", SetLastError = true)]
        public static extern bool GradientFill(IntPtr hdc, TriVertex[] pVertex, uint dwNumVertex, GradientRect[] pMesh, uint dwNumMesh, uint dwMode);
    }
}
