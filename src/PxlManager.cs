using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace SonicPhoto
{
    
    /// <summary>
    /// Owns a 32bpp premultiplied ARGB bitmap whose pixels live in unmanaged memory (bdata). Pxl
    /// objects write straight into that memory.
    /// </summary>
    public class PxlManager
    {

        // pictureBox control
        Control pictureBox;        
        
        // Stores the bitmap inside a buffer as azset distance to stop resizing of control cutting off drawings
        BufferedGraphicsContext bgc;
        public BufferedGraphics bg;
        
        // bitmap data, width and height, bitmap.
        public IntPtr bdata;
        public int width;
        public int height;
        public Bitmap bitmap;
        public bool yflip;

        // PixelFormat
        PixelFormat pixelFormat = PixelFormat.Format32bppPArgb;


        /// <summary>
        /// When false, Paint events do not copy the bitmap to the control.
        /// </summary>
        public bool RepaintOnResize = true;

        // renders bitmaps at a certain resolution by resizing it to the control resolution (CustomPictureBox's Image property) or directly drawing it onto the control's surface area
        public void render(bool stretch = false)
        {
            if (!stretch)
            {

                bg.Graphics.DrawImage(bitmap, 0, 0);

                bg.Render();
            }

            else if (stretch)
            {
                (pictureBox as CustomPictureBox).Image = bitmap;
            }
            
            
        }




        public PxlManager(Control control, int widthPixels = 0, int heightPixels = 0, bool yflip = false)
        {
            this.yflip = yflip;
            // sets the control
            this.pictureBox = control;


            // if width and height aren't specified set the resolution of the drawing surface to the control's
            if (widthPixels == 0 || heightPixels == 0)
            {

                width = control.Width;
                height = control.Height;

            }
            // else if width and height are
            else
            {

                width = widthPixels;
                height = heightPixels;

            }

            // calculates size of bitmap with the width + a pixel formats 32bpp (4 bytes), sets the hight.
            int bytes = (width * 4) * height;

            bdata = Marshal.AllocHGlobal(bytes);


            // The bitmap wraps bdata and does not copy it, so bdata must outlive the bitmap.
            bitmap = new Bitmap(width, height, width * 4, pixelFormat, bdata);





            SetBufferedGraphics();


            // sets the background to black

            clear(0, 0, 0, 255);
        }

        public PxlManager(Control control, Bitmap bitmap)
        {

            this.pictureBox = control;

            ConvertBitmap(bitmap);


            SetBufferedGraphics();

        }

        void SetBufferedGraphics()
        {

            // Each call adds one more handler, and nothing here removes them.
            pictureBox.Paint += new PaintEventHandler((sender, e) => { if (RepaintOnResize) { render(); } });

            // sets the control image to a buffer that could be resized without making control smaller.
            bgc = new BufferedGraphicsContext();

            // Buffer size is the current width and height; ConvertBitmap makes it again for a new
            // picture.
            bgc.MaximumBuffer = new Size(width, height);

            // Graphics come from CreateGraphics, so the control's handle must already exist.
            bg = bgc.Allocate(pictureBox.CreateGraphics(),
                new Rectangle(0, 0, width, height));
        }
      
        public void OpenPicture(Bitmap bitmap)
        {

            ConvertBitmap(bitmap);


        }

        public void OpenPicture(string location)
        {

            Bitmap bitmap = new Bitmap(location);

            ConvertBitmap(bitmap);

            // The copy in bdata is the one drawn on, so it is shown and the file is let go.
            bitmap.Dispose();
            (pictureBox as CustomPictureBox).Image = this.bitmap;

        }

        public void SavePicture(string location = @"r:/test.png")
        {

            bitmap.Save(location);


        }






        // convert the bitmap to puxls (seperate rgb values) 
        // In LockBits, the reason for the pixelFormat as most images use the bgr format by default (if not pixelFormat) which 8bit integers MUST take be at the smallest size. A bitmap works in this way.
        void ConvertBitmap(Bitmap bitmap)
        {

            width = bitmap.Width;
            height = bitmap.Height;

            Rectangle rectangle = new Rectangle(0, 0, width, height);

            // Converted to the fixed format first so that the copy below can assume 4 bytes per
            // pixel whatever the source format.
            Bitmap newBitmap = bitmap.Clone(rectangle,pixelFormat);

            BitmapData bitmapData = newBitmap.LockBits(rectangle, ImageLockMode.ReadWrite, pixelFormat);


            int bytes = (width * 4) * height;

            // The old bitmap wraps the old block, so both are let go before the new block is taken.
            if (this.bitmap != null)
            {
                this.bitmap.Dispose();
            }
            Marshal.FreeHGlobal(bdata);

            bdata = Marshal.AllocHGlobal(bytes);

            byte[] bytesArray = new byte[bytes];


            // This copies the whole block at once, which assumes Scan0 has a stride of exactly
            // width * 4 with no padding.
            Marshal.Copy(bitmapData.Scan0, bytesArray, 0, bytes);

            Marshal.Copy(bytesArray, 0, bdata, bytesArray.Length);

            newBitmap.UnlockBits(bitmapData);

            newBitmap.Dispose();

            this.bitmap = new Bitmap(width, height, width * 4, pixelFormat, bdata);

            // A buffer of the old size would clip a larger picture or keep stale edges. It is made
            // by SetBufferedGraphics, after the first picture.
            if (bg != null)
            {
                bg.Dispose();
                bgc.MaximumBuffer = new Size(width, height);
                bg = bgc.Allocate(pictureBox.CreateGraphics(), new Rectangle(0, 0, width, height));
            }

        }

        // checks that the pixel is within the bounds of the bitmap.
        public bool checkBounds(int x, int y)
        {

            if (x >= 0 && y >= 0 && x < width && y < height)
            {

                return true;

            }

            else
            {

                return false;

            }

        }

        public bool checkBounds(double x, double y)
        {

            if (x >= 0 && y >= 0 && x < width && y < height)
            {
                

                return true;

            }

            else
            {

                return false;

            }

        }

        // returns the Pxl class, writes memory to a specific point within bdata to get the value of the point
        public unsafe Pxl pick(int x, int y)
        {

            // Pointer arithmetic on int* moves by 4 bytes per step, so this lands on pixel (x, y).
            // There is no bounds or yflip check here.
            byte* pixelLocation = (byte*)((int*)bdata + (y * width) + x);



            Pxl pixel = new Pxl(pixelLocation, x, y);

            return pixel;

        }
        

      
        /// <summary>
        /// Pixels out of range are silently dropped, so drawing may run past the edges.
        /// </summary>
        public void plot(int x, int y, byte r, byte g, byte b, byte a = 255)
        {

            if (!checkBounds(x, y))
            {

                return;
            
            }


            // flips y axis
            if (yflip)
            {

                // Flipped after the bounds check, which stays valid because the flip maps
                // 0..height-1 onto itself.
                y = height - y - 1;

            }


            // gets the pixel to change (input x and y)
            Pxl pixel = pick(x, y);



            // changes the individual r,g, and b values

            // The format is premultiplied, so each colour is stored scaled by alpha.
            pixel.R = (byte)(r * a / 255);
            pixel.G = (byte)(g * a / 255);
            pixel.B = (byte)(b * a / 255);
            pixel.A = a;


        }

        public void VLine(int x, int yStart, int yEnd, byte r, byte g, byte b, byte a = 255)
        {
            // yEnd itself is not drawn.
            for (int y = yStart; y < yEnd; y++)
            {

                plot(x, y, r, g, b, a);

            }
        }
        
        /// <summary>
        /// The alpha argument is ignored: every pixel is drawn opaque.
        /// </summary>
        public void line(int x, int y, int x2, int y2, byte r, byte g, byte b, byte a = 255, int thick = 4, bool border = true)
        {


            // Deals with line drawing in all cases of the slope from  algorithim, stored in x and y
            // https://rosettacode.org/wiki/Bitmap/Bresenham%27s_line_algorithm

            int dx = x2 - x;

            int dy = y2 - y;

            int xIncrease = 0;
            int yIncrease = 0;


            int slopeIncrease1 = 0;
            int slopeIncrease2 = 0;



            if (dx < 0)
            {
                xIncrease = -1;

            }
            else if (dx > 0)
            {
                xIncrease = 1;

            }


            if (dy < 0)
            {
                yIncrease = -1;

            }
            else if (dy > 0)
            {
                yIncrease = 1;

            }





            // Duplicates xIncrease. It is the step along x when the error term does not overflow.
            if (dx < 0)
            {
                slopeIncrease1 = -1;

            }
            else if (dx > 0)
            {
                slopeIncrease1 = 1;

            }




            // long axis
            int l = Math.Abs(dx);
            
            // short axis
            int s = Math.Abs(dy);


            // Steep line: y becomes the long axis, so each step moves in y only unless the error
            // overflows.
            if (l <= s)
            {
                
                l = Math.Abs(dy);
                s = Math.Abs(dx);


                // swaps the x and y increments
                if (dy < 0)
                {
                    slopeIncrease2 = -1;

                }
                else if (dy > 0)
                {
                    slopeIncrease2 = 1;

                }


                slopeIncrease1 = 0;
                
            }



            // The error term starts at half the long axis, so rounding is centred.
            int equation = l >> 1;

            






            // l + 1 points, so both endpoints are drawn.
            for (int i = 0; i <= l; i++)
            {

                
                plot(x, y, r, g, b, 255);



                
                //this create line thickness effects    
                if (thick > 0)
                {
                    // Draws a square of (2*thick+1) pixels per side at each point. With thick 4,
                    // that is 81 plots per step.
                    for (int j = -thick; j < thick + 1; j++)
                    {

                        for (int k = -thick; k < thick + 1; k++)
                        {

                            if (border == true)
                            {

                                // With border on, the bottom-right corner region of each square is
                                // drawn in white. This corner is 3x3 pixels for thick 4.
                                if (k >= thick - 2 && j >= thick - 2)
                                {

                                    plot(x + j, y + k, 255, 255, 255, 255);

                                    continue;

                                }
                                else
                                {
                                    plot(x + j, y + k, r, g, b, 255);
                                }

                            }
                            else
                            {
                                plot(x + j, y + k, r, g, b, 255);
                            }



                        }



                    }


                }


                // bresenham slope algorithm
                equation += s;

                if (equation >= l)
                {

                    equation -= l;
                    
                    x += xIncrease;
                    
                    y += yIncrease;


                }

                else
                {
                  
                    x += slopeIncrease1;

                    y += slopeIncrease2;


                }



            }

        }

        public void linetoRefresh()
        {

            // -1,-1 means there is no previous point, so the next lineto draws just one point.
            ox = -1; oy = -1;

        }

       

        // Drawing functions use a pretty complicated algorithm to determine how slopes work.
        // Computer graphics are ridden with complex math at a rate that's unperceptlble to the human mind.

        public int ox = -1;
        public int oy = -1;
        
        public void lineto(int x, int y, byte r, byte g, byte b, byte a = 255)
        {



            // A real previous point at (-1,-1) would be treated the same as no point.
            if (ox == -1 && oy == -1)
            {

                plot(x, y, r, g, b, a);

            }

            else
            {


                line(ox, oy, x, y, r, g, b, a);

            }
            
            ox = x;
            oy = y;



        }



        public void clear(byte r = 0, byte g = 0, byte b = 0, byte a = 255)
        {

            // clears the screen without falling into infinite loops
            for (int x = 0; x < width; x++)
            {
                // Goes through plot, so with yflip the result is the same but each pixel pays a
                // bounds check.
                for (int y = 0; y < height; y++)
                {

                    plot(x, y, r, g, b, a);

                }


            }



        }


        // for loop that loops through pxls without writing bad code
        public void For(PxlFunction pxlFunc, int xStart, int yStart, int xEnd, int yEnd)
        {

            // End values are exclusive and are not clipped. Out-of-range values make pick read
            // outside bdata.
            for (int x = xStart; x < xEnd; x++)
            {
                for (int y = yStart; y < yEnd; y++)
                {

                    pxlFunc(pick(x, y));

                }


            }



        }

        public void ForEach(PxlFunction pxlFunc)
        {

            For(pxlFunc, 0, 0, width, height);

        }

        private IEnumerable<Pxl> pxls()
        {

            for (int x = 0; x < width; x++)
            {
                for (int y = 0; y < height; y++)
                {


                    // Columns are walked first (x outer), so memory is not visited in order.
                    yield return pick(x, y);

                }


            }

        }

        public IEnumerable<Pxl> Pxls { get { return pxls(); } }


    }







    /// <summary>
    /// Points at one pixel's 4 bytes, stored as B, G, R, A in memory. It caches the values when
    /// built, so later writes by another Pxl are not seen.
    /// </summary>
    public unsafe class Pxl
    {



        public Pxl(byte* pxlLocation, int x, int y)
        {

            this.X = x;
            this.Y = y;

            this.pxlLocation = pxlLocation;

            r = *(pxlLocation + 2);
            g = *(pxlLocation + 1);
            b = *(pxlLocation);
            a = *(pxlLocation + 3);


        }



        byte* pxlLocation;
        byte r, g, b, a;

        public readonly int X, Y;

        public byte R
        {
            get
            {

                return r;

            }
            set
            {

                r = value;

                *(pxlLocation + 2) = r;

            }
        }

        // Red, Green, and Blue are seperate seperated by a snippet of a byte within the bitmap.
        // The arrangement of RGB values must be read back to front. As you stack 1 byte one at a time, the intensity of a color is indicated by the value of the Uinteger8 (byte).

        public byte G
        {
            get
            {

                return g;

            }
            set
            {

                g = value;

                *(pxlLocation + 1) = g;

            }
        }
        public byte B
        {
            get
            {

                return b;

            }
            set
            {

                b = value;

                *(pxlLocation) = b;

            }
        }

        public byte A
        {
            get
            {

                return a;
                //transparency

            }
            set
            {

                a = value;

                *(pxlLocation + 3) = a;

            }
        }

    }

}
