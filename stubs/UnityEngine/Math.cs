// Stand-in for Unity's engine (namespace UnityEngine): the vector, rotation and matrix types that
// src/ calls, written from those callers. Not the engine's code.
using System;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static Vector2 zero => new Vector2(0, 0);

        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 up => new Vector3(0, 1, 0);

        public static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;

        public void Normalize()
        {
            float length = (float)Math.Sqrt(Dot(this, this));
            // Only a length of exactly zero gives the zero vector here, whereas Unity's Normalize
            // also returns zero for any length at or below its small epsilon, so a tiny vector is
            // scaled up to unit length in this stub.
            this = length > 0 ? this * (1 / length) : new Vector3(0, 0, 0);
        }

        /// <summary>
        /// Any axis other than 0 or 1 reads z here, and the indexer is read-only; Unity's Vector3
        /// indexer can also set a component and throws for an index outside 0 to 2.
        /// </summary>
        internal float this[int axis] => axis == 0 ? x : axis == 1 ? y : z;

        public static Vector3 operator -(Vector3 v) => new Vector3(-v.x, -v.y, -v.z);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);

        internal static Vector3 Cross(Vector3 a, Vector3 b) =>
            new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);

        public static implicit operator Vector4(Vector3 v) => new Vector4(v.x, v.y, v.z, 0);
    }

    public struct Vector4
    {
        public float x, y, z, w;

        public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

        public static float Dot(Vector4 a, Vector4 b) => a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;

        public static Vector4 operator *(Vector4 v, float f) => new Vector4(v.x * f, v.y * f, v.z * f, v.w * f);
    }

    public struct Quaternion
    {
        /// <summary>
        /// The components are internal here, unlike Unity, where x, y, z and w are public fields.
        /// </summary>
        internal float x, y, z, w;

        internal Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

        internal static Quaternion identity => new Quaternion(0, 0, 0, 1);

        /// <summary>Degrees about z, then x, then y, as the engine turns them.</summary>
        public static Quaternion Euler(float x, float y, float z) =>
            Axis(new Vector3(0, 1, 0), y) * Axis(new Vector3(1, 0, 0), x) * Axis(new Vector3(0, 0, 1), z);

        static Quaternion Axis(Vector3 axis, float degrees)
        {
            double half = degrees * Math.PI / 360;
            Vector3 v = axis * (float)Math.Sin(half);
            return new Quaternion(v.x, v.y, v.z, (float)Math.Cos(half));
        }

        /// <summary>The rotation with no roll that turns (0, 0, 1) onto the direction.</summary>
        internal static Quaternion Facing(Vector3 direction)
        {
            direction.Normalize();
            double toDegrees = 180 / Math.PI;
            return Euler((float)(-Math.Asin(direction.y) * toDegrees), (float)(Math.Atan2(direction.x, direction.z) * toDegrees), 0);
        }

        public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
            a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
            a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
            a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
            a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            Vector3 u = new Vector3(q.x, q.y, q.z);
            Vector3 t = Vector3.Cross(u, v) * 2;
            return v + t * q.w + Vector3.Cross(u, t);
        }
    }

    [System.Runtime.CompilerServices.InlineArray(16)]
    internal struct SixteenFloats
    {
        private float first;
    }

    public struct Matrix4x4
    {
        private SixteenFloats m;

        /// <summary>Column-major: index = row + 4 * column.</summary>
        public float this[int index] { get => m[index]; set => m[index] = value; }

        float this[int row, int column] { get => m[row + 4 * column]; set => m[row + 4 * column] = value; }

        internal static Matrix4x4 FromRows(params float[] rows)
        {
            var result = new Matrix4x4();
            for (int i = 0; i < 16; i++) result[i / 4, i % 4] = rows[i];
            return result;
        }

        /// <summary>Gauss-Jordan elimination with partial pivoting.</summary>
        public Matrix4x4 inverse
        {
            get
            {
                var a = new double[4, 8];
                for (int r = 0; r < 4; r++)
                {
                    for (int c = 0; c < 4; c++) a[r, c] = this[r, c];
                    a[r, 4 + r] = 1;
                }
                for (int col = 0; col < 4; col++)
                {
                    int pivot = col;
                    for (int r = col + 1; r < 4; r++) if (Math.Abs(a[r, col]) > Math.Abs(a[pivot, col])) pivot = r;
                    for (int c = 0; c < 8; c++) (a[col, c], a[pivot, c]) = (a[pivot, c], a[col, c]);
                    double scale = a[col, col];
                    for (int c = 0; c < 8; c++) a[col, c] /= scale;
                    for (int r = 0; r < 4; r++)
                    {
                        if (r == col) continue;
                        double factor = a[r, col];
                        for (int c = 0; c < 8; c++) a[r, c] -= factor * a[col, c];
                    }
                }
                var result = new Matrix4x4();
                for (int r = 0; r < 4; r++)
                    for (int c = 0; c < 4; c++) result[r, c] = (float)a[r, 4 + c];
                return result;
            }
        }

        public static Vector4 operator *(Matrix4x4 m, Vector4 v) => new Vector4(
            m[0, 0] * v.x + m[0, 1] * v.y + m[0, 2] * v.z + m[0, 3] * v.w,
            m[1, 0] * v.x + m[1, 1] * v.y + m[1, 2] * v.z + m[1, 3] * v.w,
            m[2, 0] * v.x + m[2, 1] * v.y + m[2, 2] * v.z + m[2, 3] * v.w,
            m[3, 0] * v.x + m[3, 1] * v.y + m[3, 2] * v.z + m[3, 3] * v.w);

        public Vector3 MultiplyPoint(Vector3 point)
        {
            Vector4 p = this * new Vector4(point.x, point.y, point.z, 1);
            return new Vector3(p.x / p.w, p.y / p.w, p.z / p.w);
        }

        public Vector3 MultiplyVector(Vector3 vector)
        {
            Vector4 v = this * (Vector4)vector;
            return new Vector3(v.x, v.y, v.z);
        }
    }

    public static class Mathf
    {
        public const float Infinity = float.PositiveInfinity;

        public static float Sign(float f) => f >= 0 ? 1 : -1;
    }

    public struct Rect
    {
        public float x, y, width, height;
    }
}
