// Stand-in for Unity's Matrix4x4: column vectors, m[row, column].
namespace UnityEngine
{
	public struct Matrix4x4
	{
		private float[] cells;

		private float[] M
		{
			get
			{
				if (cells == null)
				{
					cells = new float[16];
				}
				return cells;
			}
		}

		public static Matrix4x4 identity
		{
			get
			{
				Matrix4x4 m = new Matrix4x4();
				m.cells = new float[16];
				m.cells[0] = m.cells[5] = m.cells[10] = m.cells[15] = 1f;
				return m;
			}
		}

		public static Matrix4x4 TRS(Vector3 t, Quaternion q, Vector3 s)
		{
			Vector3 ax = q * new Vector3(s.x, 0f, 0f);
			Vector3 ay = q * new Vector3(0f, s.y, 0f);
			Vector3 az = q * new Vector3(0f, 0f, s.z);
			Matrix4x4 m = identity;
			float[] c = m.cells;
			c[0] = ax.x; c[1] = ay.x; c[2] = az.x; c[3] = t.x;
			c[4] = ax.y; c[5] = ay.y; c[6] = az.y; c[7] = t.y;
			c[8] = ax.z; c[9] = ay.z; c[10] = az.z; c[11] = t.z;
			return m;
		}

		public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b)
		{
			Matrix4x4 r = new Matrix4x4();
			r.cells = new float[16];
			float[] x = a.M, y = b.M;
			for (int i = 0; i < 4; i++)
			{
				for (int j = 0; j < 4; j++)
				{
					float sum = 0f;
					for (int k = 0; k < 4; k++)
					{
						sum += x[i * 4 + k] * y[k * 4 + j];
					}
					r.cells[i * 4 + j] = sum;
				}
			}
			return r;
		}

		/// <summary>
		/// Every cell is compared exactly, unlike Unity, which compares the columns as vectors and
		/// so counts very small differences as equal.
		/// </summary>
		public static bool operator ==(Matrix4x4 a, Matrix4x4 b)
		{
			float[] x = a.M, y = b.M;
			for (int i = 0; i < 16; i++)
			{
				if (x[i] != y[i]) return false;
			}
			return true;
		}

		public static bool operator !=(Matrix4x4 a, Matrix4x4 b) { return !(a == b); }

		public Vector3 MultiplyPoint(Vector3 p)
		{
			float[] c = M;
			float w = c[12] * p.x + c[13] * p.y + c[14] * p.z + c[15];
			// Unity divides by w unchecked, so a zero w gives infinities there; this stub uses 1
			// in its place instead.
			if (w == 0f) w = 1f;
			return new Vector3(
				(c[0] * p.x + c[1] * p.y + c[2] * p.z + c[3]) / w,
				(c[4] * p.x + c[5] * p.y + c[6] * p.z + c[7]) / w,
				(c[8] * p.x + c[9] * p.y + c[10] * p.z + c[11]) / w);
		}

		public Matrix4x4 inverse
		{
			get
			{
				double[,] a = new double[4, 8];
				float[] c = M;
				for (int i = 0; i < 4; i++)
				{
					for (int j = 0; j < 4; j++) a[i, j] = c[i * 4 + j];
					a[i, 4 + i] = 1.0;
				}
				for (int col = 0; col < 4; col++)
				{
					int pivot = col;
					for (int r = col + 1; r < 4; r++)
					{
						if (System.Math.Abs(a[r, col]) > System.Math.Abs(a[pivot, col])) pivot = r;
					}
					if (System.Math.Abs(a[pivot, col]) < 1e-12)
					{
						Matrix4x4 zero = new Matrix4x4();
						zero.cells = new float[16];
						return zero;
					}
					for (int j = 0; j < 8; j++)
					{
						double t = a[col, j]; a[col, j] = a[pivot, j]; a[pivot, j] = t;
					}
					double p = a[col, col];
					for (int j = 0; j < 8; j++) a[col, j] /= p;
					for (int r = 0; r < 4; r++)
					{
						if (r == col) continue;
						double f = a[r, col];
						for (int j = 0; j < 8; j++) a[r, j] -= f * a[col, j];
					}
				}
				Matrix4x4 m = new Matrix4x4();
				m.cells = new float[16];
				for (int i = 0; i < 4; i++)
				{
					for (int j = 0; j < 4; j++) m.cells[i * 4 + j] = (float)a[i, 4 + j];
				}
				return m;
			}
		}

		public override bool Equals(object other) { return other is Matrix4x4 && this == (Matrix4x4)other; }
		public override int GetHashCode() { return M[0].GetHashCode() ^ M[5].GetHashCode() ^ M[3].GetHashCode(); }
	}
}
