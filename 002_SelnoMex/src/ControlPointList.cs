/*
 * The control points of a throttle curve and the curve through them. DataStr is the text form:
 * the interpolation type, then one "x,y" pair per point, all joined by '.', for example
 * "2.0,0.64,40.128,90.192,160.255,255". Data samples the curve at x = 0 to 255 into 256 bytes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace SelnoMex
{
	public class ControlPointList
	{
		/// <summary>
		/// The interpolation types DataStr may name: straight lines between the points, or a
		/// smooth curve that rises and falls only where the points do.
		/// </summary>
		public static NameVal[] InterpolationTypeList = {new NameVal("Linear", 1), new NameVal("Spline", 2)};

		private const int LINEAR = 1;

		private int _interpolationType = 2;
		private List<Point> _points = new List<Point>();

		public int InterpolationType
		{
			get { return _interpolationType; }
			set { _interpolationType = value; }
		}

		/// <summary>
		/// The points in x order; DynamicCurve moves them.
		/// </summary>
		internal List<Point> Points
		{
			get { return _points; }
		}

		public string DataStr
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				sb.Append(_interpolationType);
				foreach (Point p in _points)
				{
					sb.Append(".");
					sb.Append(p.X);
					sb.Append(",");
					sb.Append(p.Y);
				}
				return sb.ToString();
			}
			set
			{
				string[] parts = value.Split('.');
				List<Point> points = new List<Point>();
				for (int i = 1; i < parts.Length; i++)
				{
					string[] xy = parts[i].Split(',');
					points.Add(new Point(Convert.ToInt32(xy[0]), Convert.ToInt32(xy[1])));
				}
				points.Sort(delegate(Point a, Point b) { return a.X.CompareTo(b.X); });
				_interpolationType = Convert.ToInt32(parts[0]);
				_points = points;
			}
		}

		/// <summary>
		/// The curve at x = 0 to 255, each value rounded and held within 0 to 255.
		/// </summary>
		public byte[] Data
		{
			get
			{
				byte[] data = new byte[256];
				double[] slopes = Slopes();
				for (int x = 0; x < 256; x++)
				{
					double y = ValueAt(x, slopes);
					data[x] = (byte)Math.Max(0, Math.Min(255, (int)Math.Round(y)));
				}
				return data;
			}
		}

		/// <summary>
		/// The curve's value at x; left of the first point it keeps the first point's value and
		/// right of the last point the last one's.
		/// </summary>
		private double ValueAt(double x, double[] slopes)
		{
			int n = _points.Count;
			if (n == 0)
			{
				return 0;
			}
			if (x <= _points[0].X)
			{
				return _points[0].Y;
			}
			if (x >= _points[n - 1].X)
			{
				return _points[n - 1].Y;
			}
			int k = 0;
			while (x > _points[k + 1].X)
			{
				k++;
			}
			double h = _points[k + 1].X - _points[k].X;
			double t = (x - _points[k].X) / h;
			if (_interpolationType == LINEAR)
			{
				return _points[k].Y + t * (_points[k + 1].Y - _points[k].Y);
			}
			// Cubic Hermite segment with the slopes from Slopes.
			double t2 = t * t;
			double t3 = t2 * t;
			return (2 * t3 - 3 * t2 + 1) * _points[k].Y + (t3 - 2 * t2 + t) * h * slopes[k]
				+ (-2 * t3 + 3 * t2) * _points[k + 1].Y + (t3 - t2) * h * slopes[k + 1];
		}

		/// <summary>
		/// Slopes at the points that keep the curve monotone between them (Fritsch and Carlson):
		/// flat at a point where the curve turns, and limited so no segment overshoots.
		/// </summary>
		private double[] Slopes()
		{
			int n = _points.Count;
			double[] m = new double[n];
			if (n < 2)
			{
				return m;
			}
			double[] d = new double[n - 1];
			for (int k = 0; k < n - 1; k++)
			{
				int dx = _points[k + 1].X - _points[k].X;
				d[k] = dx == 0 ? 0 : (double)(_points[k + 1].Y - _points[k].Y) / dx;
			}
			m[0] = d[0];
			m[n - 1] = d[n - 2];
			for (int k = 1; k < n - 1; k++)
			{
				m[k] = (d[k - 1] * d[k] <= 0) ? 0 : (d[k - 1] + d[k]) / 2;
			}
			for (int k = 0; k < n - 1; k++)
			{
				if (d[k] == 0)
				{
					m[k] = 0;
					m[k + 1] = 0;
				}
				else
				{
					double a = m[k] / d[k];
					double b = m[k + 1] / d[k];
					double s = a * a + b * b;
					if (s > 9)
					{
						double tau = 3 / Math.Sqrt(s);
						m[k] = tau * a * d[k];
						m[k + 1] = tau * b * d[k];
					}
				}
			}
			return m;
		}
	}
}
