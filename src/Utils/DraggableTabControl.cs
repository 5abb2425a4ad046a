/*
 * Reorders tabs by dragging their headers. A press on a header remembers that page, the first move
 * with the left button held starts a drag of it, and each drag over another header moves the page
 * into that header's slot at once.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TeldaVik.Utils
{
    /**
     * 탭 헤더를 끌어서 다른 탭 위에 놓으면 탭 순서가 바뀌는 TabControl
     * (놓을 때 기본 DragDrop 이벤트 발생)
     */
    public class DraggableTabControl : TabControl
    {
        private TabPage dragPage;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragPage = pageAt(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left && dragPage != null)
            {
                // DoDragDrop returns only when the drag ends, so dragPage stays set for every
                // OnDragOver during the drag and is cleared afterward.
                DoDragDrop(dragPage, DragDropEffects.Move);
                dragPage = null;
            }
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            // Drag coordinates are in screen space while GetTabRect works in client space, which
            // is why the point is converted first.
            TabPage target = pageAt(PointToClient(new Point(e.X, e.Y)));
            // Drags that did not start from this control, or that are over a spot with no header,
            // are refused.
            if (dragPage == null || target == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            e.Effect = DragDropEffects.Move;
            if (target != dragPage)
            {
                // With tabs A, B, C, dragging C over A gives index 0 and the order C, A, B;
                // dragging A over C gives index 2 and, after the removal, B, C, A.
                int targetIndex = TabPages.IndexOf(target);
                TabPages.Remove(dragPage);
                TabPages.Insert(targetIndex, dragPage);
                SelectedTab = dragPage;
            }
        }

        private TabPage pageAt(Point point)
        {
            for (int i = 0; i < TabPages.Count; i++)
            {
                if (GetTabRect(i).Contains(point))
                {
                    return TabPages[i];
                }
            }
            // Returns null when the point lies on no header, such as the page area.
            return null;
        }
    }
}
