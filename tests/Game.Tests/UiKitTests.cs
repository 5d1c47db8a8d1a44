/*
 * Builds small GameObject trees for the game's UI-kit components, drives them with the same
 * messages input would send (OnClick, OnPress, OnDrag), and advances time with Engine.RunFrame or
 * Engine.RunFor. Each test then reads back which children are active or where a transform sits.
 * Shown and Pos turn that state into short strings so the assertions compare text. The builders
 * set private fields through SetField before the first frame or Init, then run one frame so each
 * component has started before the test drives it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>The game's own UI-kit components (tabs, up/down button, paging, label drag, pop move, frame animation).</summary>
    public class UiKitTests
    {
        private static Transform Child(Transform parent, string name)
        {
            var t = new GameObject(name).transform;
            // Passing false keeps the new child's local values, so every child starts at local
            // position zero under its parent.
            t.SetParent(parent, false);
            return t;
        }

        private static void SetField(object target, string field, object value)
        {
            // Only instance fields that are not public are looked up; a name that is not found
            // makes GetField return null and this line throws.
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        /// <summary>"(x, y)" rounded to 0.1, so an eased position that is there within 0.05 reads as the target.</summary>
        private static string Pos(Transform t)
        {
            // Adding 0.0 turns a rounded -0 into 0, so -0.04 prints "0" and not "-0". The
            // invariant culture keeps the dot as the decimal mark.
            Func<float, string> r = v => (Math.Round(v, 1) + 0.0).ToString(CultureInfo.InvariantCulture);
            return "(" + r(t.localPosition.x) + ", " + r(t.localPosition.y) + ")";
        }

        private static string Shown(Transform t)
        {
            // Lists the names of the children whose own activeSelf is true, in child order; with
            // none active it is the empty string.
            return string.Join(",", Enumerable.Range(0, t.childCount).Select(t.GetChild).Where(c => c.gameObject.activeSelf).Select(c => c.name));
        }

        [Fact]
        public void TabBtnGroupPressesExactlyTheChosenTab()
        {
            var group = new GameObject("tab_btn_root").AddComponent<TabBtnGroup>();
            // Each tab gets a press and a normal child, and states reports the visible one per
            // tab, so "normal,press,normal" means only the second tab is pressed.
            Transform[] tabs = new[] { "all", "plant", "sprite" }.Select(n => Child(group.transform, n)).ToArray();
            foreach (Transform tab in tabs)
            {
                Child(tab, "press");
                Child(tab, "normal");
            }
            Func<string> states = () => string.Join(",", tabs.Select(Shown));

            group.SetTab("plant");
            Assert.Equal("normal,press,normal", states());
            Assert.Equal(1, group.curIndex);
            Assert.Same(tabs[1], group.curTransform);

            group.SetTab(2);
            Assert.Equal("normal,normal,press", states());
            Assert.Same(tabs[2], group.curTransform);

            // An unknown name clears the selection: no tab pressed, index -1 and no current
            // transform.
            group.SetTab("missing");
            Assert.Equal("normal,normal,normal", states());
            Assert.Equal(-1, group.curIndex);
            Assert.Null(group.curTransform);

            group.SetTab(0);
            // Index 3 is one past the last of the three tabs, so it clears the selection like an
            // unknown name instead of keeping tab 0.
            group.SetTab(3);
            Assert.Equal("normal,normal,normal", states());
            Assert.Equal(-1, group.curIndex);
        }

        [Fact]
        public void BtnUpDownTabShowsOnlyTheChildOfItsStateAndClicksToggle()
        {
            var btn = new GameObject("sort_btn").AddComponent<BtnUpDownTab>();
            Child(btn.transform, "up");
            Child(btn.transform, "down");
            Child(btn.transform, "bg");
            // The type is set before the first frame so the component's startup shows the matching
            // child. The bg child is hidden too: only the child named for the state stays active.
            SetField(btn, "m_type", BtnUpDownType.Down);

            Engine.RunFrame();
            Assert.Equal("down", Shown(btn.transform));

            // SendMessage calls the component's OnClick as a click would; each call flips the
            // state.
            btn.gameObject.SendMessage("OnClick");
            Assert.Equal("up", Shown(btn.transform));
            btn.gameObject.SendMessage("OnClick");
            Assert.Equal("down", Shown(btn.transform));

            btn.SetStatus(BtnUpDownType.Up);
            // Setting the state it already has leaves "up" showing, so repeated calls do not
            // toggle.
            btn.SetStatus(BtnUpDownType.Up);
            Assert.Equal("up", Shown(btn.transform));
            UnityEngine.Object.Destroy(btn.gameObject);
        }

        /// <summary>A paged view of five cards 100 wide (200 high), each card forwarding drags as MScrollViewItem does.</summary>
        private static MDragScrollView MakePagedView(DragMoveType dragType, out Transform grid, out Transform card)
        {
            var root = new GameObject("friend_plot").transform;
            grid = Child(root, "grid");
            UIGrid layout = grid.gameObject.AddComponent<UIGrid>();
            layout.maxPerLine = 1;
            layout.cellWidth = 100;
            layout.cellHeight = 200;
            // With one cell per line, the arrangement is the one that puts the five cards in a
            // single line along the drag axis. They sit 100 apart on x or 200 apart on y, the page
            // size the assertions step by.
            layout.arrangement = dragType == DragMoveType.Horizontal ? UIGrid.Arrangement.Vertical : UIGrid.Arrangement.Horizontal;
            var view = root.gameObject.AddComponent<MDragScrollView>();
            // The axis must be in place before Init, which is what reads the view's setup.
            SetField(view, "m_dragType", dragType);
            for (int i = 0; i < 5; i++)
                Child(grid, "card" + i).gameObject.AddComponent<MScrollViewItem>();
            card = grid.GetChild(0);
            view.Init();
            view.ReSetPlace();
            Engine.RunFrame();
            return view;
        }

        /// <summary>Presses a card, drags it by each delta a frame apart, and lets go.</summary>
        private static void Drag(Transform card, params Vector2[] deltas)
        {
            card.gameObject.SendMessage("OnPress", true);
            foreach (Vector2 d in deltas)
            {
                card.gameObject.SendMessage("OnDrag", d);
                // A frame after each delta lets the view take each delta as a separate movement.
                // Only the last one decides whether the release counts as a flick.
                Engine.RunFrame();
            }
            card.gameObject.SendMessage("OnPress", false);
        }

        private static Vector2[] Repeat(float x, float y, int times)
        {
            // Repeats the same delta, used to build slow drags made of many small movements.
            return Enumerable.Repeat(new Vector2(x, y), times).ToArray();
        }

        [Fact]
        public void MDragScrollViewTurnsPagesOnFlicksSnapsSlowDragsAndClampsAtTheEnds()
        {
            Transform grid, card;
            MDragScrollView view = MakePagedView(DragMoveType.Horizontal, out grid, out card);

            view.SetPlace(3);
            Assert.Equal("(-300, 0)", Pos(grid));
            // Pages run 0 to 4, so 9 clamps to the last page at -400 and -2 clamps to the first at
            // 0.
            view.SetPlace(9);
            Assert.Equal("(-400, 0)", Pos(grid));
            view.SetPlace(-2);
            Assert.Equal("(0, 0)", Pos(grid));

            // A fast last movement (over 50) turns one page, whatever the distance; the grid eases 8 * dt a frame.
            Drag(card, new Vector2(-30, 0), new Vector2(-60, 5));
            Engine.RunFrame();
            // One frame after release the grid is only part of the way to -100, so the page turn
            // eases rather than jumping.
            Assert.Equal("(-94, 0)", Pos(grid));
            Engine.RunFor(3f);
            Assert.Equal("(-100, 0)", Pos(grid));
            // A press and release with no movement leaves the page where it was.
            Drag(card);
            Engine.RunFor(3f);
            Assert.Equal("(-100, 0)", Pos(grid));
            // +80 is a fast movement back, so it returns one page to 0. The same flick at page 0
            // and a -80 flick at page 4 stay put at the ends.
            Drag(card, new Vector2(80, 0));
            Engine.RunFor(3f);
            Assert.Equal("(0, 0)", Pos(grid));
            Drag(card, new Vector2(80, 0));
            Engine.RunFor(3f);
            Assert.Equal("(0, 0)", Pos(grid));
            view.SetPlace(4);
            Drag(card, new Vector2(-80, 0));
            Engine.RunFor(3f);
            Assert.Equal("(-400, 0)", Pos(grid));

            // Slow drags snap to the nearest card, stop at the start, and stop where the last two cards show.
            view.SetPlace(0);
            // Four moves of -40 add up to -160, or 1.6 pages, and the nearest card is page 2 at
            // -200.
            Drag(card, Repeat(-40, 0, 4));
            Engine.RunFor(3f);
            Assert.Equal("(-200, 0)", Pos(grid));
            // -40 from -200 reaches -240, still nearest to -200; the +160 drag that follows
            // reaches -40, nearest to 0.
            Drag(card, Repeat(-20, 0, 2));
            Engine.RunFor(3f);
            Assert.Equal("(-200, 0)", Pos(grid));
            Drag(card, Repeat(40, 0, 4));
            Engine.RunFor(3f);
            Assert.Equal("(0, 0)", Pos(grid));
            // Ten moves of -46 would reach -460, but a slow drag stops at -300. SetPlace and
            // flicks can still reach -400.
            Drag(card, Repeat(-46, 0, 10));
            Engine.RunFor(3f);
            Assert.Equal("(-300, 0)", Pos(grid));

            // Vertically, dragging up advances and slow drags snap on y.
            view = MakePagedView(DragMoveType.Vertical, out grid, out card);
            // Only y counts on this axis. 60 is a fast movement, so it turns one page, and
            // dragging up moves the grid to y 200.
            Drag(card, new Vector2(70, 60));
            Engine.RunFor(3f);
            Assert.Equal("(0, 200)", Pos(grid));
            // Three moves of 45 carry the grid from 200 to 335, or 0.675 of a 200 page, which
            // snaps to 400.
            Drag(card, Repeat(0, 45, 3));
            Engine.RunFor(3f);
            Assert.Equal("(0, 400)", Pos(grid));
        }

        /// <summary>A panel with a view of 300 x 200 centred at (20, 50), its label of that size, and a drag area child.</summary>
        private static Transform MakeDragLabel(DragMoveType dragType, int width, int height, out Transform area)
        {
            var root = new GameObject("desc_panel").transform;
            // The root's start position is the rest the label returns to: x -120 and y 140.
            root.localPosition = new Vector3(-120, 140, 0);
            UIPanel panel = root.gameObject.AddComponent<UIPanel>();
            panel.clipping = UIDrawCall.Clipping.SoftClip;
            panel.baseClipRegion = new Vector4(20, 50, 300, 200);
            UILabel label = root.gameObject.AddComponent<UILabel>();
            label.width = width;
            label.height = height;
            root.gameObject.AddComponent<DragLabelRoot>().dragType = dragType;
            area = Child(root, "drag_area");
            area.gameObject.AddComponent<DragLabel>();
            Engine.RunFrame();
            return root;
        }

        [Fact]
        public void DragLabelScrollsALongLabelAlongItsAxisWithinTheViewMargins()
        {
            Transform area;
            Transform label = MakeDragLabel(DragMoveType.MVertical, 280, 500, out area);
            // On the vertical axis x is ignored, so (7, 50) moves the label only on y, from 140 to
            // 190.
            area.gameObject.SendMessage("OnDrag", new Vector2(7, 50));
            Assert.Equal("(-120, 190)", Pos(label));
            // The asserted limits give a travel of the label size minus the view size plus 20.
            // Here that is 500 - 200 + 20 = 320, so y stops at 460. Dragging back stops at the
            // start, 140.
            area.gameObject.SendMessage("OnDrag", new Vector2(0, 400));
            Assert.Equal("(-120, 460)", Pos(label));
            area.gameObject.SendMessage("OnDrag", new Vector2(0, -1000));
            Assert.Equal("(-120, 140)", Pos(label));

            // A label of 150, shorter than the 200 view, does not move at all.
            label = MakeDragLabel(DragMoveType.MVertical, 280, 150, out area);
            area.gameObject.SendMessage("OnDrag", new Vector2(0, 50));
            Assert.Equal("(-120, 140)", Pos(label));

            label = MakeDragLabel(DragMoveType.MHorizontal, 500, 100, out area);
            area.gameObject.SendMessage("OnDrag", new Vector2(-100, 30));
            Assert.Equal("(-220, 140)", Pos(label));
            area.gameObject.SendMessage("OnDrag", new Vector2(-500, 0));
            // Horizontally the travel is 500 - 300 + 20 = 220, so x runs from -120 down to -340.
            Assert.Equal("(-340, 140)", Pos(label));
            area.gameObject.SendMessage("OnDrag", new Vector2(1000, 0));
            Assert.Equal("(-120, 140)", Pos(label));
        }

        [Fact]
        public void PopMoveAnimationSlidesBetweenRestAndOffsetAndImmediateMovesStopTheSlide()
        {
            var pop = new GameObject("hammer_root").AddComponent<PopMoveAnimation>();
            pop.transform.localPosition = new Vector3(10, 20, 0);
            pop.moveOffset = new Vector2(0, -300);
            Engine.RunFrame();

            // The offset is added to the rest (10, 20), giving a target of y -280. After 0.1 s the
            // panel is strictly between the two; by 0.3 s it has arrived.
            pop.MoveToTarget();
            Engine.RunFor(0.1f);
            Assert.InRange(pop.transform.localPosition.y, -279f, 19f);
            Engine.RunFor(0.2f);
            Assert.Equal("(10, -280)", Pos(pop.transform));
            Assert.False(pop.IsOnDefaultPos());

            pop.MoveToDefault();
            Engine.RunFor(0.1f);
            // The immediate move jumps to the target and also stops the slide back to rest. The
            // panel is still at -280 half a second later.
            pop.MoveToTarget(immediate: true);
            Engine.RunFor(0.5f);
            Assert.Equal("(10, -280)", Pos(pop.transform));

            pop.MoveToDefault();
            Engine.RunFor(0.3f);
            Assert.Equal("(10, 20)", Pos(pop.transform));
            Assert.True(pop.IsOnDefaultPos());

            // The layout moved the panel: the new spot becomes its rest.
            pop.transform.localPosition = new Vector3(50, 0, 0);
            // bResetPosition takes the current spot (50, 0) as the new rest, so the target becomes
            // (50, -300).
            pop.MoveToTarget(immediate: true, bResetPosition: true);
            Assert.Equal("(50, -300)", Pos(pop.transform));
            pop.MoveToDefault(immediate: true);
            Assert.Equal("(50, 0)", Pos(pop.transform));
            UnityEngine.Object.Destroy(pop.gameObject);
        }

        [Fact]
        public void FrameAnimationPicksDelaysInItsRangeAndChildCompletesOnlyToItsCallback()
        {
            var anim = new FrameAnimation { randomDealyRange = new Vector2(0.5f, 1.5f) };
            var delays = new HashSet<float>();
            // Twenty draws must all land in the range, and at least two must differ, so the delay
            // is not a fixed value.
            for (int i = 0; i < 20; i++)
            {
                anim.RandomCur();
                Assert.InRange(anim.dealyTime, 0.5f, 1.5f);
                delays.Add(anim.dealyTime);
            }
            Assert.True(delays.Count > 1);

            int done = 0;
            var child = new FrameAnimationChild();
            child.Init();
            child.intervalTime = 0.1f;
            child.onCompleteCallback = () => done++;
            child.Play();
            // Over after Play runs the callback once.
            child.Over();
            Assert.Equal(1, done);
            // After a second Init, Over without Play leaves the count at 1. That Init also puts
            // intervalTime back to 0.25, replacing the 0.1 set earlier.
            child.Init();
            child.Over();
            Assert.Equal(1, done);
            Assert.Equal(0.25f, child.intervalTime);
        }
    }
}
