/*
 * Holds a rectangle with a fill colour, paints it with a black outline, hit-tests points against
 * it and reports its midpoint; Location and Size read and write the one stored Rectangle.
 */
using System;
using System.Drawing;

namespace SLMixerController
{
    internal class DragableRect
    {
        /// <summary>
        /// Starts as an empty rectangle at the origin until Location and Size are set.
        /// </summary>
        Rectangle m_rect;

        Color m_color;

        public DragableRect(Color color)
        {
            m_color = color;
        }

        public DragableRect()
        {
            m_color = Color.Black;

        }


        public Point Location
        {
            get
            {
                return m_rect.Location;
            }
            set
            {
                m_rect.Location = value;
            }
        }


        public Size Size
        {
            get
            {
                return m_rect.Size;
            }
            set
            {
                m_rect.Size = value;
            }

        }


        public void Draw(Graphics g)
        {
            using (Brush brush = new SolidBrush(m_color))
            {
                g.FillRectangle(brush, m_rect);
            }
            using (Pen pen = new Pen(Color.Black))
            {
                g.DrawRectangle(pen, m_rect);
            }
        }

        /// <summary>
        /// Rectangle.Contains counts the left and top edges as inside but not the right and bottom
        /// ones.
        /// </summary>
        public bool Selected(Point po)
        {
            return m_rect.Contains(po);
        }

        public Point Center()
        {
            Point p = this.Location;
            // Integer halves: location (10, 20) with size (5, 8) gives (12, 24).
            return new Point(p.X + Size.Width / 2, this.Location.Y + Size.Height / 2);
        }
    }
}
