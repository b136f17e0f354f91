/*
 * Holds one curve-table point whose coordinates are clamped and rounded against the owning
 * CurveTable. Values below -1 become -1, and values above MaxX or MaxY become that maximum. X is
 * then rounded to one decimal and Y to two in field-map mode, or to whole numbers otherwise. LastX
 * and LastY follow the same rules but are never blocked by locks. Draw and NeedUpdate are public
 * flags that callers read and reset.
 */
using System;
using LanlaTra.Properties;

namespace CurveTableObject
{
    internal class DrawPoint
    {
        private bool _IsEndpoint;
        private bool _XLocked;
        private bool _YLocked;
        private bool _Moving;
        private CurveTable _CurveTable;
        private decimal _X;
        private decimal _Y;
        private decimal _LastY;
        private decimal _LastX;

        public bool Draw = true;
        public bool NeedUpdate = true;

        internal DrawPoint(decimal x, decimal y, bool IsEndPoint, bool XLocked, bool YLocked, CurveTable curveTable)
        {
            // This is assigned first because every coordinate setter below reads MaxX, MaxY and
            // IsFieldMap from the table.
            _CurveTable = curveTable;

            // The lock and endpoint fields are still false at this point, so the initial x and y
            // are stored even for endpoints or locked points. Assigning the locks first would
            // leave them at 0.
            X = x;
            Y = y;

            LastX = x;
            LastY = y;

            _IsEndpoint = IsEndPoint;
            _XLocked = XLocked;
            _YLocked = YLocked;

            NeedUpdate = true;
            Draw = true;
        }

        internal decimal X
        {
            get
            {
                return _X;
            }
            set
            {
                // For an endpoint or an X-locked point, the write is silently dropped and the old
                // X is kept.
                if ((!XLocked) && (!IsEndpoint))
                {
                    if (value < -1) { value = -1; }
                    if (value > (decimal)_CurveTable.MaxX) { value = (decimal)_CurveTable.MaxX; };
                    // Math.Round on decimal rounds halves to even, so with MaxX 100 a value of
                    // 150.4 becomes 100, and 2.5 becomes 2.
                    if (_CurveTable.IsFieldMap) { value = Math.Round(value, 1); } else { value = Math.Round(value); };
                    _X = value;
                }
            }
        }

        internal decimal Y
        {
            get
            {
                return _Y;
            }
            set
            {
                // Y is frozen only when the Lock_ThrottleCurves setting and YLocked both hold, and
                // even then a point at X 0 stays editable if the table sets UnlockZero.
                if (!Settings.Default.Lock_ThrottleCurves || !YLocked || ((X == 0) && _CurveTable.UnlockZero))
                {
                    if (value < -1) { value = -1; }
                    if (value > (decimal)_CurveTable.MaxY) { value = (decimal)_CurveTable.MaxY; };
                    if (_CurveTable.IsFieldMap) { value = Math.Round(value, 2); } else { value = Math.Round(value); };
                    _Y = value;
                }
            }
        }

        internal decimal LastX
        {
            get
            {
                return _LastX;
            }
            set
            {
                if (value < -1) { value = -1; }
                if (value > (decimal)_CurveTable.MaxX) { value = (decimal)_CurveTable.MaxX; };
                if (_CurveTable.IsFieldMap) { value = Math.Round(value, 1); } else { value = Math.Round(value); };
                _LastX = value;
            }
        }

        internal decimal LastY
        {
            get
            {
                return _LastY;
            }
            set
            {
                if (value < -1) { value = -1; }
                if (value > (decimal)_CurveTable.MaxY) { value = (decimal)_CurveTable.MaxY; };
                if (_CurveTable.IsFieldMap) { value = Math.Round(value, 2); } else { value = Math.Round(value); };
                _LastY = value;
            }
        }

        internal bool IsEndpoint
        {
            get
            {
                return _IsEndpoint;
            }
        }

        internal bool XLocked
        {
            get
            {
                return _XLocked;
            }
            set
            {
                _XLocked = value;
            }
        }

        internal bool YLocked
        {
            get
            {
                return _YLocked;
            }
            set
            {
                _YLocked = value;
            }
        }

        internal bool Moving
        {
            get
            {
                return _Moving;
            }
            set
            {
                // Any change to Moving, even setting the same value, flags the point for update.
                NeedUpdate = true;
                _Moving = value;
            }
        }
    }
}
