/*
 * Shows a borderless, topmost launcher window near the mouse cursor, with up to 16 item buttons
 * for the current category placed on a circle. The window's look is built off-screen in separate
 * bitmaps: background and arrows, text, cursor highlight and button icons. UpdateFormImage merges
 * them into formImage, and UpdateLayer sends that to the window at the current Alpha. Load runs
 * Initialize, which creates the bitmaps and buttons, and only then ChangeCategory, which draws
 * into them. Every close path goes through buttonClose's click, which either closes at once or
 * turns the timer fade around; Showing decides the fade direction and whether buttons react.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using TELSALIX.BELBEDOR.AlphaLauncher.Controls;
using TELSALIX.BELBEDOR.AlphaLauncher.Properties;
using TELSALIX.BELBEDOR.AlphaLauncher.Data;
namespace TELSALIX.BELBEDOR.AlphaLauncher.Forms
{
	/// <summary>
	/// 作成したランチャー画面。
	/// </summary>
	public partial class LauncherForm : Form
	{
		/// <summary>
		/// クラスを初期化します。
		/// </summary>
		public LauncherForm() : base()
		{
			InitializeComponent();
		}
		/// <summary>
		/// 矢印が向いている方向。
		/// </summary>
		public enum ArrowDirection
		{
			/// <summary>
			/// 中立状態。
			/// </summary>
			Neutral,
			/// <summary>
			/// 上向きの状態。
			/// </summary>
			Up,
			/// <summary>
			/// 下向きの状態。
			/// </summary>
			Down
		}

		#region "Fields"
		/// <summary>
		/// Layer bitmaps, all the size of the form; they are created in CreateImage and disposed in
		/// LauncherForm_FormClosed.
		/// </summary>
		private Bitmap formImage = null;
		private Bitmap backImage = null;
		private Bitmap buttonImage = null;
		private Bitmap textImage = null;
		private Bitmap cursorImage = null;
		private List<Button> buttons = null;
		/// <summary>
		/// Alpha 1 makes the fill behind each icon almost invisible without being fully
		/// transparent.
		/// </summary>
		private readonly SolidBrush ButtonBackBrush = new SolidBrush(Color.FromArgb(1, 0, 0, 0));
		/// <summary>
		/// Subtracting 1073741824 (0x40000000) lowers the alpha byte of the opaque LightSteelBlue
		/// from 255 to 191, so the cursor highlight is translucent.
		/// </summary>
		private readonly SolidBrush CursorBrush = new SolidBrush(Color.FromArgb(Color.LightSteelBlue.ToArgb() - 1073741824));
		private LauncherCategory currentCategory = null;
		/// <summary>
		/// Separate window that shows the close text; its opacity follows Alpha.
		/// </summary>
		private AlphaText closeTitleText = null;
		#endregion 
		#region "Properties"
		/// <summary>
		/// フォームの透明度を取得、設定します。
		/// </summary>
		public int Alpha {
			get { return _alpha; }
			set
			{
				// Clamps to 0..255, so a fade step to 264 stores 255. Each change pushes the layer
				// at once and keeps the close text at the same opacity as a fraction, for example
				// 255 becomes 1.0.
				_alpha = Math.Min(Math.Max(value, 0), 255);
				UpdateLayer();
				if (closeTitleText != null) closeTitleText.SetOpacity(_alpha / 255.0);
			}
		}
		private int _alpha = 0;
		/// <summary>
		/// ランチャー画面が表示中かどうかを示す値を取得、設定します。
		/// </summary>
		public bool Showing {
			// Set true by Initialize and false by buttonClose_Click. timerLauncher_Tick uses it to
			// choose fade in or fade out, and the button handlers ignore input while it is false.
			get { return _showing; }
			set { _showing = value; }
		}
		private bool _showing;
		/// <summary>
		/// ランチャー画面が終了中かどうかを示す値を取得、設定します。
		/// </summary>
		public bool Closing {
			get { return _closing; }
			set { _closing = value; }
		}
		private bool _closing;
		#endregion 
		#region "Methods - Primitive Operations"
		/// <summary>
		/// ランチャー画面を初期化します。
		/// </summary>
		private void Initialize()
		{
			//ウィンドウを表示中にする
			Showing = true;
			// Showing must be true before the fade timer starts, or the first tick would fade out.
			Closing = false;

			//マウスの位置を中心周辺にする
			SetPosition(Cursor.Position);

			//閉じるボタンを隠す
			buttonClose.Top = -100;

			//カテゴリの選択コンテキストメニューを生成
			CreateCategoryListMenu();

			//透過ウィンドウ用画像生成
			CreateImage();

			//ボタン作成
			CreateButton();

			//タイトルの〈×〉を labelClose の位置に表示する
			closeTitleText = new AlphaText();
			// The close text is a separate window placed in screen coordinates over labelClose. It
			// must therefore be created after SetPosition has moved the form.
			closeTitleText.ForeColor = labelClose.ForeColor;
			closeTitleText.BaseBitmap = Resources.DefaultCloseTextImage;
			closeTitleText.Text = labelClose.Text;
			closeTitleText.Launcher = this;
			closeTitleText.Location = new Point(Left + labelClose.Left, Top + labelClose.Top);
			closeTitleText.MouseClick += closeTitleText_MouseClick;
			closeTitleText.Show(this);

			//画像を更新する
			UpdateFormImage();

			//開くときに画面をフェードさせる
			if (Settings.WindowFade) {
				// With fading on, Alpha stays 0 and the timer raises it by 12 per tick. Without
				// fading, the window is made fully opaque at once.
				timerLauncher.Interval = Settings.FadeDelay;
				timerLauncher.Enabled = true;
			} else {
				Alpha = 255;
			}
		}
		/// <summary>
		/// ランチャー画面の位置を設定します。
		/// </summary>
		private void SetPosition(Point location)
		{
			// Shrinks the screen rectangle by half the form size on each side. Width and Height
			// are then used as the largest allowed centre coordinates, not as sizes.
			Rectangle bounds = Screen.PrimaryScreen.Bounds;
			bounds.X += Width / 2;
			bounds.Y += Height / 2;
			bounds.Width -= Width / 2;
			bounds.Height -= Height / 2;

			// Example: a 1920-wide screen and a 272-wide form give a range of 136..1784, so a
			// cursor at X=1900 gives Left = 1784 - 136 = 1648 and the right edge sits at 1920.
			Left = Math.Min(Math.Max(location.X, bounds.X), bounds.Width) - Width / 2;
			Top = Math.Min(Math.Max(location.Y, bounds.Y), bounds.Height) - Height / 2;
		}
		/// <summary>
		/// カテゴリを選択するメニューを生成します。
		/// </summary>
		private void CreateCategoryListMenu()
		{
			contextCategoryList.Items.Clear();
			ToolStripMenuItem group = null;

			for (int i = 0; i < Settings.Categories.Count; i++) {
				// Grouping only happens when there are more categories than CategorizeNumber. With
				// 10 per group and 25 categories, the submenus are labelled (1-10), (11-20) and
				// (21-30).
				if (Settings.Categories.Count > Settings.CategorizeNumber && i % Settings.CategorizeNumber == 0) {
					group = new ToolStripMenuItem();
					group.Text = "リスト " + (i / Settings.CategorizeNumber + 1) + " (" + (i + 1) + "-" + (i + Settings.CategorizeNumber) + ")";
					contextCategoryList.Items.Add(group);
				}

				LauncherCategory category = Settings.Categories[i];
				ToolStripMenuItem item = new ToolStripMenuItem();
				item.Text = category.Name;
				item.Image = category.GetIconBitmap();
				// The Tag holds the category index that menuCategory_Click reads back.
				item.Tag = i;
				item.Click += this.menuCategory_Click;

				if (group != null) {
					group.DropDownItems.Add(item);
				} else {
					contextCategoryList.Items.Add(item);
				}
			}
		}
		/// <summary>
		/// カテゴリを変更します。
		/// </summary>
		/// <param name="categoryIndex"></param>
		private void ChangeCategory(int categoryIndex)
		{
			// An index past the end wraps to the first category. Callers that step backwards wrap
			// on their own.
			if (categoryIndex >= Settings.Categories.Count) {
				categoryIndex = 0;
			}
			// The current category has to be stored before drawing, because DrawButton and
			// GetButtonLocation read currentCategory.
			Settings.CurrentCategory = categoryIndex; //現在のカテゴリの表示切りかえ
			currentCategory = Settings.Categories[categoryIndex];
			DrawCategoryName(currentCategory.Name); //カテゴリ名分描画
			RefreshButtons(); //ボタン群を再描画
			UpdateLayer(); //透明度を考慮し，透過レイヤーを更新する
		}
		/// <summary>
		/// 透過レイヤーを更新します。
		/// </summary>
		private void UpdateLayer()
		{
			// Sends the composed formImage, not any single layer, so UpdateFormImage must run
			// first for changes to show.
			SetLayeredWindowBitmap(formImage, Alpha);
		}
		#endregion 
		#region "Methods - Implementation"
		/// <summary>
		/// 透過ウィンドウ用領域確保。
		/// </summary>
		private void CreateImage()
		{
			formImage = new Bitmap(Width, Height);
			// Each layer is a new bitmap of the same size as formImage.
			backImage = new Bitmap(formImage);
			buttonImage = new Bitmap(formImage);
			textImage = new Bitmap(formImage);
			cursorImage = new Bitmap(formImage);

			DrawBackground();
		}
		/// <summary>
		/// 透過ウィンドウ用領域破棄。
		/// </summary>
		private void DisposeImage()
		{
			formImage.Dispose();
			backImage.Dispose();
			buttonImage.Dispose();
			textImage.Dispose();
			cursorImage.Dispose();
		}
		/// <summary>
		/// ウィンドウ用の画像を更新する。
		/// </summary>
		private void UpdateFormImage()
		{
			// Layers are stacked back to front. The cursor highlight sits under the button icons,
			// so the icons stay visible on top of it.
			Graphics g = Graphics.FromImage(formImage);
			g.Clear(Color.Transparent);
			g.DrawImageUnscaled(backImage, 0, 0);
			g.DrawImageUnscaled(textImage, 0, 0);
			g.DrawImageUnscaled(cursorImage, 0, 0);
			g.DrawImageUnscaled(buttonImage, 0, 0);
			g.Dispose();
		}
		/// <summary>
		/// 背景の画像を描画する。
		/// </summary>
		private void DrawBackground()
		{
			Graphics g = Graphics.FromImage(backImage);
			g.Clear(Color.Transparent);

			//カテゴリ用の画像を描画する
			GraphicsUnit unit = GraphicsUnit.Pixel;
			// srcRect holds the area on the form and destRect the whole resource image, since
			// DrawImage takes the destination first. The resource is stretched to fit the label.
			RectangleF srcRect = labelCategory.Bounds;
			RectangleF destRect = Resources.DefaultCategoryTextImage.GetBounds(ref unit);
			g.DrawImage(Resources.DefaultCategoryTextImage, srcRect, destRect, unit);

			//アイテムのテキスト用の画像を描画
			srcRect = labelItem.Bounds;
			destRect = Resources.DefaultItemTextImage.GetBounds(ref unit);
			g.DrawImage(Resources.DefaultItemTextImage, srcRect, destRect, unit);

			g.Dispose();

			// Both arrows start in their normal, non-hover state.
			DrawCategoryArrow(ArrowDirection.Up);
			DrawCategoryArrow(ArrowDirection.Down);
		}
		private void DrawCategoryArrow(ArrowDirection direction, bool hover)
		{
			Bitmap arrow;
			Label container;

			switch (direction) {
				case ArrowDirection.Up:
					arrow = Resources.ActionUp;
					container = this.labelCategoryPrev;
					break;
				case ArrowDirection.Down:
					arrow = Resources.ActionDown;
					container = this.labelCategoryNext;
					break;
				// Neutral has no arrow image, so nothing is drawn.
				default:
					return;
			}
			GraphicsUnit unit = GraphicsUnit.Pixel;
			RectangleF srcRect = container.Bounds;
			RectangleF destRect = arrow.GetBounds(ref unit);
			// The arrow resource holds two frames side by side. The left half is normal and the
			// right half, reached by shifting X by half the width, is the hover frame.
			destRect.Width /= 2;
			if (hover) {
				destRect.X += destRect.Width;
			}

			// The area is cleared first so a translucent frame is not drawn over the previous one.
			BitmapOperation.Erase(backImage, srcRect);
			using (Graphics g = Graphics.FromImage(backImage)) {
				g.DrawImage(arrow, srcRect, destRect, unit);
			}
		}
		private void DrawCategoryArrow(ArrowDirection direction)
		{
			DrawCategoryArrow(direction, false);
		}
		/// <summary>
		/// ボタンを描画する。
		/// </summary>
		private void DrawButton()
		{
			bool writeCache = false;

			Graphics g = Graphics.FromImage(buttonImage);
			g.Clear(Color.Transparent);
			Rectangle destRect = new Rectangle(0, 0, 32, 32);
			Rectangle srcRect = new Rectangle(0, 0, 32, 32);
			// Icons are read from a cache strip 32 pixels per item, so item 3 is taken from X =
			// 96. Missing entries are loaded on demand, and the cache file is saved once after the
			// loop if any were loaded.
			for (int iconCount = 0; iconCount < currentCategory.Items.Count; iconCount++) {
				//アイコンキャッシュが存在しない場合は作成しておく
				if (!currentCategory.IsIconCached(iconCount)) {
					currentCategory.LoadIconCache(iconCount);
					writeCache = true;
				}

				//描画位置を設定
				Point buttonLocation = GetButtonLocation(iconCount);

				//アイコンキャッシュを使って，画像上にボタンを作成する
				destRect.X = buttonLocation.X;
				destRect.Y = buttonLocation.Y;
				srcRect.X = iconCount * 32;
				g.FillRectangle(ButtonBackBrush, destRect);
				g.DrawImage(currentCategory.IconCache, destRect, srcRect, GraphicsUnit.Pixel);
			}
			g.Dispose();

			if (writeCache) {
				currentCategory.SaveIconCacheFile();
			}
		}
		/// <summary>
		/// カテゴリ名を描画する。
		/// </summary>
		private void DrawCategoryName(string name)
		{
			DrawShadowLabel(labelCategory.Bounds, name, labelCategory.Font, labelCategory.ForeColor);
		}
		/// <summary>
		/// アイテム名を描画する。
		/// </summary>
		private void DrawItemName(string name)
		{
			DrawShadowLabel(labelItem.Bounds, name, labelItem.Font, labelItem.ForeColor);
		}
		/// <summary>
		/// 影付きのラベルを描画する。
		/// </summary>
		private void DrawShadowLabel(Rectangle rect, string text, Font font, Color color)
		{
			// The old text is erased first, so an empty name just clears the label area.
			BitmapOperation.Erase(textImage, rect);

			Graphics g = Graphics.FromImage(textImage);
			Size shadowSize = TextRenderer.MeasureText(text, font);
			// Centres the text in rect. A 60-pixel-wide text in the 160-pixel category label
			// starts 50 pixels in. The black copy one pixel down and right is drawn first so it
			// shows as a shadow behind the coloured text.
			Point point = new Point(rect.X + (rect.Width - shadowSize.Width) / 2, rect.Y + (rect.Height - shadowSize.Height) / 2);
			Point shadowPoint = new Point(point.X + 1, point.Y + 1);

			TextRenderer.DrawText(g, text, font, shadowPoint, Color.Black);
			TextRenderer.DrawText(g, text, font, point, color);
			g.Dispose();
		}
		/// <summary>
		/// カーソルを書く。
		/// </summary>
		/// <param name="index">アイテムのインデックス番号。カーソルなしの場合は-1。</param>
		private void DrawCursor(int index)
		{
			Graphics g = Graphics.FromImage(cursorImage);
			g.Clear(Color.Transparent);
			// An index of -1 leaves the layer empty, which removes the highlight.
			if (index >= 0) {
				Rectangle cursorRect = new Rectangle(0, 0, 32, 32);
				cursorRect.Location = GetButtonLocation(index);
				g.FillRectangle(CursorBrush, cursorRect);
			}
			g.Dispose();
		}
		/// <summary>
		/// カテゴリに登録されているアイテムのインデックス番号を指定して，ボタンの場所を取得する。
		/// </summary>
		private Point GetButtonLocation(int index)
		{
			// 等間隔にする場合，アイテム数に合わせた値を使う
			int intervalNum = Settings.EqualizeIconInterval ? currentCategory.Items.Count : 16;
			// The angle starts at -π/2, the top of the circle, and goes clockwise on screen
			// because Y grows downward. With 16 slots, index 4 is at angle 0, the right side.
			Double radian = index * 2 * Math.PI / intervalNum - Math.PI / 2;

			Point point = new Point();
			// Subtracting 16 puts the centre of a 32-pixel button on a circle of radius 96 around
			// the form centre. For a 272-pixel form, index 0 lands at (120, 24) and index 4 at
			// (216, 120).
			Size offset = new Size((Width / 2) - 16, (Height / 2) - 16);
			point.X = Convert.ToInt32(Math.Cos(radian) * 96) + offset.Width;
			point.Y = Convert.ToInt32(Math.Sin(radian) * 96) + offset.Height;
			return point;
		}
		/// <summary>
		/// ボタンを16個登録する。
		/// </summary>
		private void CreateButton()
		{
			buttons = new List<Button>();
			// A fixed set of 16 buttons is made once. UpdateButtons shows or hides them to match
			// each category.
			for (int i = 0; i < 16; i++) {
				AddButton(i);
			}
		}
		/// <summary>
		/// インデックス番号を指定して，ボタンをリストに登録する。
		/// </summary>
		private void AddButton(int index)
		{
			Button button = new Button();
			button.TabStop = false;
			button.Width = 32;
			button.Height = 32;
			this.Controls.Add(button);
			buttons.Add(button);

			// Each handler captures its own button and index. Clicks are ignored during fade-out
			// or when the index is past the current category's items. A successful start closes
			// the launcher.
			EventHandler clickHandler = delegate {
				if (Showing) {
					if (button.Visible && button.Enabled) {
						if (index < currentCategory.Items.Count) {
							var item = currentCategory.Items[index];
							ItemProcessStart(item);
							CloseLauncher();
						}
					}
				}
			};
			// Hovering a button shows its item name and highlight, then recomposes and pushes the
			// window image.
			EventHandler enterHandler = delegate {
				if (Showing) {
					DrawItemName(currentCategory.Items[index].Name);
					DrawCursor(index);
					UpdateFormImage();
					UpdateLayer();
				}
			};
			EventHandler leaveHandler = delegate {
				if (Showing) {
					DrawItemName("");
					DrawCursor(-1);
					UpdateFormImage();
					UpdateLayer();
				}
			};

			button.Click += clickHandler;
			button.MouseEnter += enterHandler;
			button.MouseLeave += leaveHandler;
		}
		/// <summary>
		/// ランチャーアイテムを起動する。
		/// </summary>
		private void ItemProcessStart(LauncherItem item)
		{
			using (Process process = new Process()) {
				try {
					// Only the two caught exception types become message boxes; any other
					// exception propagates. Disposing the Process object afterwards does not stop
					// the started program.
					process.StartInfo = item.GetProcessStartInfo();
					process.Start();
				} catch (System.InvalidOperationException) {
					MessageBox.Show("無効な操作を行いました。", "起動失敗", MessageBoxButtons.OK, MessageBoxIcon.Error);
				} catch (System.ComponentModel.Win32Exception) {
					MessageBox.Show("プログラムの起動に失敗しました。", "起動失敗", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		/// <summary>
		/// ボタンを再表示する。
		/// </summary>
		private void RefreshButtons()
		{
			UpdateButtons();
			DrawButton();
			UpdateFormImage();
			// Without fading, full opacity is set here; setting Alpha also pushes the layer.
			if (!Settings.WindowFade) {
				Alpha = 255;
			}
			Activate();
		}
		/// <summary>
		/// ボタンを更新する。
		/// </summary>
		private void UpdateButtons()
		{
			int count = currentCategory.Items.Count;
			for (int i = 0; i < 16; i++) {
				Button button = buttons[i];
				// Buttons past the item count are hidden and moved off the left edge.
				if (i < count) {
					button.Visible = true;
					button.Location = GetButtonLocation(i);
				} else {
					button.Visible = false;
					button.Left = -100;
				}
			}
		}
		/// <summary>
		/// ボタンをすべて消去する。
		/// </summary>
		private void ClearButton()
		{
			foreach (Button button in buttons) {
				button.Dispose();
			}
			buttons.Clear();
		}

		/// <summary>
		/// ランチャーを終了します。
		/// </summary>
		public void CloseLauncher()
		{
			// Every close request goes through buttonClose_Click, so fading and the Closing flag
			// are handled in one place.
			buttonClose.PerformClick();
		}
		#endregion

		#region "Events"
		private void LauncherForm_Load(object sender, EventArgs e)
		{
			// Initialize creates the images and buttons that ChangeCategory then draws into.
			Initialize();
			ChangeCategory(Settings.CurrentCategory);

			//選択中になるおまじない
			Activate();
		}

		private void LauncherForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Releases the layer bitmaps, the 16 buttons, the close-text window and both brushes.
			DisposeImage();
			ClearButton();
			closeTitleText.Close();
			ButtonBackBrush.Dispose();
			CursorBrush.Dispose();
		}

		private void LauncherForm_Deactivate(object sender, EventArgs e)
		{
			// Losing focus, for example by clicking another window, closes the launcher.
			CloseLauncher();
		}

		private void menuCategory_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem item = (ToolStripMenuItem)sender;
			int index = (int)item.Tag;
			// Choosing the current category does nothing. Otherwise, Alpha 255 makes the window
			// fully opaque even in the middle of a fade-in. The next tick then clamps 267 to 255
			// and stops the timer.
			if (index != Settings.CurrentCategory) {
				ChangeCategory(index);
				Alpha = 255;
			}
		}
		private Point mouseLocation = new Point();
		private void label_MouseDown(object sender, MouseEventArgs e)
		{
			if ((e.Button & MouseButtons.Left) == MouseButtons.Left) {
				// Stores the press point in label coordinates. Because the form moves with the
				// label, later moves add only the distance from that point.
				this.mouseLocation = new Point(e.X, e.Y);
			}
		}
		private void label_MouseMove(object sender, MouseEventArgs e)
		{
			if ((e.Button & MouseButtons.Left) == MouseButtons.Left) {
				this.Left += e.X - this.mouseLocation.X;
				this.Top += e.Y - this.mouseLocation.Y;
			}
		}
		private void labelCategory_DoubleClick(object sender, EventArgs e)
		{
			contextCategoryList.Show(Cursor.Position);
		}
		private void labelCategoryPrev_MouseDown(object sender, MouseEventArgs e)
		{
			if ((e.Button & MouseButtons.Left) == MouseButtons.Left) {
				// Stepping back from the first category wraps to the last.
				int category = Settings.CurrentCategory - 1;
				if (category < 0) {
					category = Settings.Categories.Count - 1;
				}
				ChangeCategory(category);
			}
		}
		private void labelCategoryPrev_MouseEnter(object sender, EventArgs e)
		{
			// The hover frame of the arrow is shown while the mouse is over it. MouseLeave
			// restores the normal frame.
			DrawCategoryArrow(ArrowDirection.Up, true);
			UpdateFormImage();
			UpdateLayer();
		}
		private void labelCategoryPrev_MouseLeave(object sender, EventArgs e)
		{
			DrawCategoryArrow(ArrowDirection.Up, false);
			UpdateFormImage();
			UpdateLayer();
		}
		private void labelCategoryNext_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) {
				// Stepping forward from the last category wraps to the first.
				int category = Settings.CurrentCategory + 1;
				if (category >= Settings.Categories.Count) {
					category = 0;
				}
				ChangeCategory(category);
			}
		}
		private void labelCategoryNext_MouseEnter(object sender, EventArgs e)
		{
			DrawCategoryArrow(ArrowDirection.Down, true);
			UpdateFormImage();
			UpdateLayer();
		}
		private void labelCategoryNext_MouseLeave(object sender, EventArgs e)
		{
			DrawCategoryArrow(ArrowDirection.Down, false);
			UpdateFormImage();
			UpdateLayer();
		}
		/// <summary>
		/// タイトルの〈×〉をクリックしたとき。
		/// </summary>
		private void closeTitleText_MouseClick(System.Object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) {
				// Closes the launcher that the close-text window belongs to.
				AlphaText text = (AlphaText)sender;
				text.Launcher.CloseLauncher();
			}
		}
		/// <summary>
		/// 閉じる／終了するボタンがクリックされたとき。
		/// </summary>
		private void buttonClose_Click(object sender, EventArgs e)
		{
			Closing = true;
			if (Settings.WindowFade) {
				// Clearing Showing turns the timer into a fade-out and makes the buttons ignore
				// input while it runs.
				Showing = false;
				timerLauncher.Enabled = true;
			} else {
				Close();
			}
		}
		private void timerLauncher_Tick(object sender, EventArgs e)
		{
			if (Showing) {
				// Fade-in goes 0, 12, … 252, and then 264 is clamped to 255, which stops the
				// timer. Fade-out from 255 reaches 3 after 21 steps, and the next step clamps -9
				// to 0 and closes the form.
				Alpha += 12;
				if (Alpha == 255) {
					((Timer)sender).Enabled = false;
				}
			} else {
				Alpha -= 12;
				if (Alpha == 0) {
					Close();
				}
			}
		}
		private void LauncherForm_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set on the form, so Escape is seen even when a child control has
			// focus.
			if (e.KeyCode == Keys.Escape) {
				CloseLauncher();
			}
		}
		#endregion 
		/// <summary>
		/// 画像からウィンドウ作成
		/// </summary>
		private void SetLayeredWindowBitmap(Bitmap bitmap, int alpha)
		{
			LayeredWindow.SelectBitmap(this, bitmap, alpha);
		}

		/// <summary>
		/// 透過ウィンドウのスタイルを設定し，サイズ変更枠を外す
		/// </summary>
		protected override CreateParams CreateParams {
			get
			{
				CreateParams cp = base.CreateParams;
				// The layered style lets the window's look and per-pixel transparency come from
				// the bitmap given to LayeredWindow.SelectBitmap. Removing WS_THICKFRAME removes
				// the resize border.
				cp.ExStyle = cp.ExStyle | WinAPI.WS_EX_LAYERED;
				cp.Style = cp.Style & ~WinAPI.WS_THICKFRAME;
				return cp;
			}
		}

		/// <summary>
		/// ウィンドウメッセージをフック
		/// </summary>
		protected override void WndProc(ref Message message)
		{
			switch (message.Msg) {
				case WinAPI.WM_NCHITTEST:
					// Reporting every point as the caption lets the user drag the window from any
					// empty area.
					message.Result = (IntPtr)WinAPI.HTCAPTION;
					return;
				case WinAPI.WM_NCLBUTTONDBLCLK:
					// Double-clicks on the caption are swallowed, so the window cannot be
					// maximized that way.
					return;
				default:
					base.WndProc(ref message);
					return;
			}
		}
	}
}
