/*
 * Shows one photo's image file in an Eto drawable that zooms around a point and pans by mouse or
 * keys. All viewing state is a source rectangle in image pixels and a destination rectangle over
 * the whole control; OnPaint only copies the first onto the second. Zoom and scroll calls change
 * the factor or the source origin, then go through DrawPic, which recomputes the source rectangle
 * and requests a repaint.
 */
using System;
using Eto.Drawing;
using Eto.Forms;
using LanraVia.Db;

namespace MeltaLia
{
    /// <summary>
    /// %で指定した数値を元にサイズ変更したいなら、倍率*%/100を倍率としてください<br/>
    /// 例) %で50表示したい場合 倍率*50/100=倍率/2 ※int型への代入時整数以外は切捨てとなる為、Double, Floatが推奨されます。
    /// </summary>
    public class ViewerControl : Drawable
    {
        private Panel _panel;
        private Image _image;
        private Photo _photo;
        private PointF _dragAnchor;//座標

        /// <summary>
        /// _sourceRect is the visible part of the image in image pixels; after DrawPic, _destRect
        /// spans the control from 0,0, so the drawn scale equals Zfactor.
        /// </summary>
        private RectangleF _sourceRect;
        private RectangleF _destRect;
        private float Zfactor; //倍率
        private float _minZ = .05f;  // 縮小の限界は5%
        private float _maxZ = 20;  // 拡大の限界は2000%
        /// <summary>
        /// Factor before the latest change; DrawPic shifts the origin by the gap between it and
        /// Zfactor, then sets them equal.
        /// </summary>
        private float _oldZfactor = 1;
        private bool _xOut = false;
        private bool _yOut = false;

        public delegate void MoveOverEventHandler(float Px, float Py);
        public delegate void ZoomChangedEventHandler(float CurZoom);

        #region events

        private MoveOverEventHandler _moveOver;

        /// <summary>
        ///  現在のマウスカーソルの座標を返します
        /// </summary>
        public event MoveOverEventHandler MoveOver
        {
            add => _moveOver += value;
            remove => _moveOver -= value;
        }

        private ZoomChangedEventHandler _zoomChanged;
        public event ZoomChangedEventHandler ZoomChanged
        {
            add => _zoomChanged += value;
            remove => _zoomChanged -= value;
        }
        #endregion


        public ViewerControl()
        {
            this.Zfactor = 1f;

            this.CanFocus = true;

            _panel = new Panel { Content = this };
        }

        public void ShowInNewDialog()
        {
            var f = new LanraviaAppShared.UI.Controls.FormEx("PathFile", "", _panel, "", null, true, false);
            f.Location = new Eto.Drawing.Point(600, 0);
            f.Size = new Eto.Drawing.Size(500, 700);
            f.Show();
        }

        public Photo Photo
        {
            get => _photo;

            set
            {
                _photo = value;
                _image?.Dispose();
                // The previous bitmap is disposed before loading the new file; zoom and source
                // rectangle are not recomputed here.
                _image = new Bitmap(_photo.PathFile);
                this.MinimumSize = _image.Size;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            /* キーで操作可能にする場合*/
            float dx = 20;

            switch (e.Key)
            {
                case Keys.Add:
                case Keys.I:// IN
                    this.ZoomFactor(Width / 2f, Height / 2f, 1.3f);
                    break;
                case Keys.Subtract:
                case Keys.O: //OUT
                    // 0.7692308 is about 1/1.3, so one step in and one step out return to the same
                    // factor.
                    this.ZoomFactor(Width / 2f, Height / 2f, 0.7692308f);
                    break;
                case Keys.Divide:
                    this.ZoomFix(Width / 2f, Height / 2f, 1);
                    break;   // 100%表示状態に戻す
                case Keys.Multiply:
                    this.ZoomFix(Width / 2f, Height / 2f, FactorZoomAll);
                    break;   // 全体表示にする
                case Keys.Up:
                    ScrollPic(0, -dx);
                    break;
                case Keys.Down:
                    ScrollPic(0, dx);
                    break;
                case Keys.Left:
                    ScrollPic(-dx, 0);
                    break;
                case Keys.Right:
                    ScrollPic(dx, 0);
                    break;
            }
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Buttons == MouseButtons.Primary)
            {
                _dragAnchor.X = e.Location.X;
                _dragAnchor.Y = e.Location.Y;
            }
        }


        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // The zoom-out floor becomes the fit-all factor, so ZoomFactor cannot shrink the image
            // below fitting the control; DrawPic(0, 0) only resizes the source rectangle.
            _minZ = Math.Min((float)Width / _image.Width, (float)Height / _image.Height);
            this.DrawPic(0, 0);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Buttons == MouseButtons.Primary) //  ドラッグしているとき
            {
                this.Cursor = Cursors.Move;
                // Anchor minus current: dragging right gives a negative dx, moving the source left
                // so the image follows the cursor; resetting the anchor makes each move apply only
                // its own delta.
                this.ScrollPic((_dragAnchor.X - e.Location.X), (_dragAnchor.Y - e.Location.Y));
                _dragAnchor.X = e.Location.X;
                _dragAnchor.Y = e.Location.Y;
                this.Invalidate();
            }

            // Maps the cursor from control pixels to image pixels, e.g. at Zfactor 2 with source X
            // 100, control X 50 gives image X 125.
            var Px = (e.Location.X - _destRect.X) / Zfactor + _sourceRect.X;
            var Py = (e.Location.Y - _destRect.Y) / Zfactor + _sourceRect.Y;
            _moveOver?.Invoke(Px, Py);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            e.Handled = true;
            if (e.Delta.Height > 0)
            {
                ZoomFactor(e.Location.X, e.Location.Y, 1.3f);
            }
            else if (e.Delta.Height < 0)
            {
                ZoomFactor(e.Location.X, e.Location.Y, 1 / 1.3f);
            }
        }

        /// <summary>
        /// 表示をリフレッシュ<br/>
        /// 表示域本来の大きさを基準に、元々倍率が1倍だったとした場合の大きさを割合で計算した今回の倍率に対する失われた部分の差分を<br/>
        /// 開始ポイントにプラスマイナスして表示域を補正しています。
        /// </summary>
        private void DrawPic(float center_x, float center_y)
        {
            if (_image == null)
            {
                return;
            }
            _xOut = false;
            _yOut = false;
            // 縮率による表示消込を誤差として加味
            double G1, G2;

            // G1 is the change in visible source width times center_x/Width, keeping the image
            // point under center_x fixed. Example: Width 500, factor 1 to 2, center 250:
            // (500-250)*250/500.001 ≈ 125, so X grows by 125 and the width becomes 250. A center
            // of 0 divides by infinity and gives 0, so DrawPic(0, 0) never shifts; the 0.001
            // avoids 0/0 when Width is 0.
            G1 = (Width / _oldZfactor - Width / Zfactor) / (((double)Width + 0.001) / (double)center_x);
            _sourceRect.X = (float)(_sourceRect.X + G1);                  // 表示開始ｘ座標を失われた誤差に合わせて調整
            _sourceRect.Width = (float)(Width / Zfactor);   // 倍率に合うように横幅を取る

            _destRect.X = 0;
            _destRect.Width = Width;


            // 縮率による表示消込を誤差として加味
            G2 = ((double)this.Height / (double)_oldZfactor - (double)this.Height / (double)Zfactor) / (((double)this.Height + 0.001) / (double)center_y);
            _sourceRect.Y = (float)(_sourceRect.Y + G2);                    // 表示開始ｙ座標を失われた誤差に合わせて調整
            _sourceRect.Height = (float)(this.Height / Zfactor);    // 倍率に合うように縦幅を取る

            _destRect.Y = 0;
            _destRect.Height = this.Height;

            // Equal factors make a later DrawPic without a zoom change shift nothing.
            this._oldZfactor = Zfactor;
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_image == null)
            {
                return;
            }
            e.Graphics.DrawImage(_image, _sourceRect, _destRect);
        }

        /// <summary>
        /// マウスで拡大・縮小した時の倍率に基づいてサイズ設定を行います。
        /// </summary>
        /// <param name="center_x">中央位置</param>
        /// <param name="center_y">中央位置</param>
        /// <param name="factor">拡大・縮小倍率</param>
        public void ZoomFactor(float center_x, float center_y, float factor)
        {
            this.Cursor = Cursors.Arrow;

            // Both limits are strict; a rejected step changes nothing and raises no event, e.g. at
            // 16, 16*1.3 = 20.8 is refused.
            if (Zfactor * factor < _maxZ && Zfactor * factor > _minZ)
            {
                _oldZfactor = Zfactor;
                Zfactor *= factor;
                DrawPic(center_x, center_y); // 倍率を元に表示サイズを変更
                _zoomChanged?.Invoke(Zfactor);
            }
        }

        public void ZoomFix(float center_x, float center_y, float newfactor)
        {
            this.Cursor = Cursors.Arrow;
            _oldZfactor = Zfactor;
            // Set directly, bypassing the _minZ and _maxZ limits.
            Zfactor = newfactor;
            DrawPic(center_x, center_y); // 倍率を元に表示サイズを変更
            _zoomChanged?.Invoke(Zfactor);
        }

        public float FactorZoomAll
        {
            get
            {
                if (_image != null)
                {
                    // The smaller ratio makes the whole image fit, e.g. a 500x700 control and a
                    // 2000x1000 image give min(0.25, 0.7) = 0.25.
                    return (float)Math.Min(((double)Width / (double)_image.Width), ((double)Height / (double)_image.Height));
                }
                return 1;
            }
        }

        /// <summary>
        /// 画像をスクロール。
        /// 表示域の最大値まで表示するようにしています。
        /// </summary>
        /// <param name="dx">移動値 x座標</param>
        /// <param name="dy">移動値 y座標</param>
        public void ScrollPic(float dx, float dy)
        {
            // dx and dy are control pixels divided by Zfactor into image pixels, so 20 pixels at
            // 2x moves the source by 10.
            _sourceRect.X = _sourceRect.X + dx / Zfactor;
            _sourceRect.Y = _sourceRect.Y + dy / Zfactor;
            DrawPic(0, 0);
        }
    }
}
