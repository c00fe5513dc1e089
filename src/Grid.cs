/*
 * Draws a rectangular grid of HorizontalCells by VerticalCells cells, starting at Origin and
 * spaced by GridCellSize. Draw first strokes VerticalCells+1 horizontal lines across the full
 * width, then HorizontalCells+1 vertical lines down the full height, so the outer border is always
 * included.
 */
using System.Drawing;

namespace VideoWall
{
    public class Grid
    {
        public Grid()
        {
            Origin = new Point(0, 0);
            // The defaults give one 10 by 10 cell at (0,0), drawn as four lines.
            GridCellSize = new Size(10, 10);
            HorizontalCells = 1;
            VerticalCells = 1;
        }

        //Returns and sets the horizontal cell count.
        public int HorizontalCells
        {
            get;
            set;
        }
        //Returns and sets the vertical cell count.
        public int VerticalCells
        {
            get;
            set;
        }
        //Returns and sets the origin of the graph.
        public Point Origin
        {
            get;
            set;
        }
        //Returns and sets the screen size in pixels of the cell size things.
        public Size GridCellSize
        {
            get;
            set;
        }

        //Draws the current grid on some graphics thingy.
        public virtual void Draw(Graphics Graf, Pen pencil)
        {
            // Both points are reused for every line, with only the changing coordinate set each
            // time.
            Point p1 = new Point(0, 0);
            Point p2 = new Point(0, 0);

            //Draw lines horizontally.
            //First set the X values.
            p1.X = Origin.X;
            // All horizontal lines share this span. For example, Origin.X 5 with 3 cells of width
            // 10 runs from 5 to 35.
            p2.X = Origin.X + (HorizontalCells * GridCellSize.Width);

            //Fit the bill; shove 'em from 0 to N using the incrementals of the 
            //    GridCellSize object's height.
            for (int i = 0; i <= VerticalCells; i++)
            {
                // With i running up to VerticalCells inclusive, both the top and bottom edges are
                // drawn.
                p1.Y = Origin.Y + (i * GridCellSize.Height);
                p2.Y = p1.Y;

                Graf.DrawLine(pencil, p1, p2);
            }

            //The Y values need to be reset here or they get overwritten 
            //    inappropriately.
            p1.Y = Origin.Y;
            // Every vertical line spans the full grid height.
            p2.Y = Origin.Y + (VerticalCells * GridCellSize.Height);

            //Draw lines vertically.
            for (int i = 0; i <= HorizontalCells; i++)
            {
                // With i running up to HorizontalCells inclusive, both the left and right edges
                // are drawn.
                p1.X = Origin.X + (i * GridCellSize.Width);
                p2.X = p1.X;

                Graf.DrawLine(pencil, p1, p2);
            }
        }
    }
}
