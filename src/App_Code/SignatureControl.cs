/*
 * Lets a user draw a signature with the mouse or stylus, keeping the ink both as pixels in an
 * off-screen bitmap and as a list of strokes. A press starts a stroke, each move appends a point
 * and draws a segment into the bitmap, and release stores the stroke and raises SignatureUpdate.
 * Painting copies the bitmap to the screen. SignatureBits hands the control's size and the stored
 * strokes to Util.SignatureData.GetBytes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace NorneZo.App_Code
{
    public class SignatureControl : Control
    {
        public SignatureControl() {}
        public event EventHandler SignatureUpdate;

        private Bitmap _bmp;
        private Graphics _graphics;
        private Pen _pen = new Pen(Color.Black, 3);
        /// <summary>
        /// Finished strokes, each a Point[] in drawing order; _points holds the stroke still being
        /// drawn.
        /// </summary>
        private ArrayList _lines = new ArrayList();
        private ArrayList _points = new ArrayList();
        private Point _lastPoint = new Point(0, 0);
        private bool _collectPoints = false;

        protected override void OnPaint(PaintEventArgs e)
        {
            CreateGdiObjects();
            e.Graphics.DrawImage(_bmp, 0, 0);
        }

        /// <summary>
        /// Left empty so the background is not erased; OnPaint draws the bitmap over it instead.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e) { }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (!_collectPoints)
            {
                _collectPoints = true;
                _lastPoint.X = e.X;
                _lastPoint.Y = e.Y;
                _points.Clear();
                _points.Add(_lastPoint);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            if (_collectPoints)
            {
                _collectPoints = false;

                // Copying into an array keeps the stroke intact after _points is cleared below; a
                // click with no movement yields a one-point stroke.
                Point[] stroke = new Point[_points.Count];
                for (int i = 0; i < _points.Count; i++)
                {
                    Point p = (Point)_points[i];
                    stroke[i].X = p.X;
                    stroke[i].Y = p.Y;
                }
                _lines.Add(stroke);
                _points.Clear();

                RaiseSignatureUpdateEvent();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // _graphics exists only after the first paint, so moves before then record and draw
            // nothing.
            if ((_collectPoints) && (_graphics != null))
            {
                _points.Add(new Point(e.X, e.Y));
                _graphics.DrawLine(_pen, _lastPoint.X, _lastPoint.Y, e.X, e.Y);
                _lastPoint.X = e.X;
                _lastPoint.Y = e.Y;

                Invalidate();
            }
        }

        public void Clear()
        {
            _lines.Clear();
            InitMemoryBitmap();
            Invalidate();
        }

        private void CreateGdiObjects()
        {
            // A size change rebuilds the bitmap, which wipes the drawn ink while _lines keeps the
            // strokes.
            if ((_bmp == null) || (_bmp.Width != Width) || (_bmp.Height != Height))
            {
                InitMemoryBitmap();
            }
        }

        private void InitMemoryBitmap()
        {
            if (_graphics != null)
                _graphics.Dispose();
            if (_bmp != null)
                _bmp.Dispose();

            // These three exact widths load a prepared image; any other width gets a blank white
            // bitmap sized to the control.
            if (this.Width == 233)
                this._bmp = CommonFunctions.LoadImage("sign here.png");
            else if (this.Width == 311)
                this._bmp = CommonFunctions.LoadImage("sign here medium.png");
            else if (this.Width == 466)
                this._bmp = CommonFunctions.LoadImage("sign here large.png");
            else
            {
                _bmp = new Bitmap(Width, Height);
                for (int x = 0; x < Width; x++)
                {
                    for (int y = 0; y < Height; y++)
                        _bmp.SetPixel(x, y, Color.White);
                }
            }
            // A new Graphics is created for each new bitmap; the previous ones are disposed above.
            _graphics = Graphics.FromImage(_bmp);
        }

        private void RaiseSignatureUpdateEvent()
        {
            if (SignatureUpdate != null)
                SignatureUpdate(this, EventArgs.Empty);
        }

        public ArrayList Lines
        {
            get { return _lines; }
        }

        public byte[] SignatureBits
        {
            get
            {
                return Util.SignatureData.GetBytes(Width, Height, _lines);
            }
        }
    }
}
