/*
 * Lets the user pick a task category from a domain/group/category tree, fill in a new task and
 * create it through a Task object bound to a Session. The tree comes from a per-profile registry
 * cache, or from a built-in public domain with three categories; the refresh button rebuilds it
 * from the server and rewrites the cache. The selected tree node decides which entries exist in
 * lbMenu, each entry's index selects a panel in panelManager, and the chosen status decides which
 * user-field controls are generated. Window position, profile and selected node are saved to the
 * registry on close and restored on load, and Mode decides whether a failed create aborts or still
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Win32;
using DradaTor.COM.Win.Connector.WsGroups;
using DradaTor.COM.Win.Connector.WsTasks;
using GroupView = DradaTor.COM.Win.Connector.WsGroups.GroupView;
using GroupTaskCategoryView = DradaTor.COM.Win.Connector.WsGroups.GroupTaskCategoryView;
using GroupTaskStatusView = DradaTor.COM.Win.Connector.WsTasks.GroupTaskStatusView;
using CategoryFieldView = DradaTor.COM.Win.Connector.WsTasks.CategoryFieldView;
using ViewState = DradaTor.COM.Win.Connector.WsTasks.ViewState;

namespace DradaTor.COM.Win.Connector.GUI {
	public partial class FormTask : Form {
		// Types ---------------------------------------------------------------

		public enum _Mode {
			/// <summary>
			/// Online: a session or create failure shows an error and keeps the form open, and
			/// after the create attempt Task is reset to null.
			/// </summary>
			Online		= 0,
			/// <summary>
			/// Offline: no create call is made; the prepared task stays in Task and the form closes
			/// with OK. The create handler also switches to this mode when a session cannot be
			/// opened outside Online mode.
			/// </summary>
			Offline		= 1,
			/// <summary>
			/// TryOnline is the constructor's default: creation is attempted, but a failure is
			/// swallowed and the form still closes, leaving Task prepared with WasCreated false.
			/// </summary>
			TryOnline	= 2
		}

		/// <summary>
		/// Each value equals the position of its ManagedPanel in panelManager (Categories,
		/// Properties, Timing, UserFields, Description are added in that order) and the
		/// TabContext.index that EnableTab assigns, so reordering either side breaks panel
		/// switching.
		/// </summary>
		public enum _Tab {
			Category	= 0,
			Properties	= 1,
			Timing		= 2,
			UserFields	= 3,
			Description	= 4
		}

		// Variables -----------------------------------------------------------

		private Task				task;
		/// <summary>
		/// Opened lazily by refresh or create and reused by both; cleared on profile change so the
		/// next use authenticates with the newly chosen profile.
		/// </summary>
		private Session				session;
		private _Mode				mode;
		/// <summary>
		/// Set only when Task.Create returns without throwing; reset on each Load.
		/// </summary>
		private bool				created;
		
		// Constructors --------------------------------------------------------

		public FormTask() {
			InitializeComponent();
			// A caller may change Mode before showing the form.
			mode = _Mode.TryOnline;
		}

		// Properties ----------------------------------------------------------

		public _Mode Mode {
			get { return mode; }
			set { mode = value; }
		}

		/// <summary>
		/// Specifies if task was created on server. <b>WasCreated</b>
		/// property is set to true after <see cref="Task.Create"/> succeeds.
		/// </summary>
		public bool WasCreated { get { return created; } }

        /// <summary>
        /// Task prepared by the last create click; null until then, and null again after a create
        /// attempt in Online mode.
        /// </summary>
        public Task Task { get { return task; } }

        /// <summary>
        /// Returns the combo's current text, which is the placeholder entry when no profile exists;
        /// a null SelectedItem would throw here.
        /// </summary>
        public string ProfileName { get { return selectProfile.SelectedItem.ToString(); } }

		// Methods -------------------------------------------------------------

		private void toolRefresh_Click(object sender, EventArgs e) {
			// Rebuilds the whole tree from the server: opens a session on first use, loads all
			// groups, attaches categories with their initial statuses and per-status user fields,
			// then saves the result to the registry cache. Any exception is shown in a message box
			// and the tree keeps whatever was built so far; the finally block always restores
			// cursor and status bar.
			GroupView[] views = null;

			try {
				Cursor			= Cursors.WaitCursor;
				statusProgress.Visible	= true;
				// Clearing the selection and calling the select handler with no node strips every
				// tab but Category and disables Create, so nothing points into nodes that are
				// about to be discarded.
				treeHierarchy.SelectedNode = null;
				treeHierarchy_AfterSelect(sender, new TreeViewEventArgs(null));
				// Forces a repaint before the blocking calls so the wait cursor and progress bar
				// actually appear.
				Refresh();
				if (session == null) {
					statusBasic.Text = "Opening new Session ... ";
					statusBar.Refresh();
					Session	newSession = new Session();
					// The new session is stored in the field only after Authenticate succeeds, so
					// a failed login leaves session null and the next click retries.
					newSession.Initialize(selectProfile.SelectedItem.ToString());
					newSession.Authenticate();
					session	= newSession;
				}
				statusBasic.Text = "Getting Groups ... ";
				statusBar.Refresh();
				views = Groups.Load(session);
				// A null or empty group list leaves the current tree and the cache as they are.
				if (views != null && views.Length > 0) {
					treeHierarchy.Nodes.Clear();
					// The built-in public domain is re-added first; server domains are filtered to
					// groupId > 1 below, so that root (groupId 1) is not duplicated.
					FormTask_CreateInitialHierarchy();
					foreach (GroupView groupView in views) {
						// First pass adds only open domains as top-level nodes, so the second pass
						// finds a parent for every group.
						if (groupView.type == "Domain" && groupView.status == "Open" && groupView.groupId > 1) {
							DomainTag domainTag = new DomainTag();
							domainTag.domainView = groupView;
							domainTag.categories = new List<CategoryTag>();
							TreeNode node = new TreeNode(groupView.name);
							node.Tag = domainTag;
							node.ImageIndex = node.SelectedImageIndex = 0;
							treeHierarchy.Nodes.Add(node);
						}
					}
					foreach (GroupView groupView in views) {
						// Second pass: open groups in which the account has a role other than "Not
						// member".
						if (groupView.type == "Group" && groupView.status == "Open" && groupView.accountRole != "Not member") {
							GroupTag groupTag = new GroupTag();
							groupTag.groupView = groupView;
							groupTag.categories = new List<CategoryTag>();
							TreeNode node = new TreeNode(groupView.name);
							node.Tag = groupTag;
							node.ImageIndex = node.SelectedImageIndex = 1;
							// A group is hung under every top-level node with its domainId, and
							// the matched domain view is kept on the GroupTag; FormClosed later
							// reads it to save the selection path.
							foreach (TreeNode parent in treeHierarchy.Nodes)
								if ((parent.Tag as DomainTag).domainView.domainId == groupView.domainId) {
									groupTag.domainView = (parent.Tag as DomainTag).domainView;
									parent.Nodes.Add(node);
								}
						}
					}
					foreach (TreeNode domainNode in treeHierarchy.Nodes) {
						GroupView groupView = (domainNode.Tag as DomainTag).domainView;
						// The built-in domain (domainId 1) keeps its hard-coded categories; only
						// server domains query theirs, by domainId.
						if (groupView.domainId > 1) {
							statusBasic.Text = "Getting Group Categories ... ";
							statusBar.Refresh();
							GroupTaskCategoryView[] categories = Groups.GetTaskCategories(session, groupView.domainId.ToString());
							if (categories != null && categories.Length > 0) {
								foreach (GroupTaskCategoryView category in categories) {
									// Suppressed categories get no node and are not stored on the
									// tag.
									if (!category.isSuppressed) {
										statusBasic.Text = "Getting Category initial Statuses ... ";
										statusBar.Refresh();
										CategoryTag categoryTag = new CategoryTag();
										categoryTag.categoryView = category;
										categoryTag.statuses = new List<StatusTag>();
										// A throwaway Task per category serves only as a probe:
										// PrepareNew fills SuccStatuses, which become the statuses
										// offered for a new task in that category. This local
										// shadows the task field, so the form's own task is
										// untouched.
										Task task = new Task(session);
										task.PrepareNew(null, category.groupId, category.categoryId);
										if (task.SuccStatuses != null)
											foreach (GroupTaskStatusView statusView in task.SuccStatuses) {
												categoryTag.statuses.Add(StatusTag.FromView(statusView));
											}
										statusBasic.Text = "Getting Category User fields ... ";
										statusBar.Refresh();
										if (categoryTag.statuses != null)
											foreach (StatusTag statusTag in categoryTag.statuses) {
												// Switching the probe to each status exposes that
												// status's CategoryFields; a status without fields
												// keeps fields null, which later means no
												// user-fields tab. Example: a category with two
												// statuses costs one PrepareNew and two SetStatus
												// calls.
												task.SetStatus(statusTag.statusCode, null);
												if (task.CategoryFields != null && task.CategoryFields.Length > 0) {
													statusTag.fields = new List<UserFieldTag>();
													foreach (CategoryFieldView fieldView in task.CategoryFields) {
														statusTag.fields.Add(UserFieldTag.FromView(fieldView));
													}
												}
											}
										TreeNode node = new TreeNode(category.category);
										node.Tag = categoryTag;
										node.ImageIndex = node.SelectedImageIndex = 2;
										domainNode.Nodes.Add(node);
										(domainNode.Tag as DomainTag).categories.Add(categoryTag);
									}
								}
							}
						}
						// Third pass over each domain's children picks only group nodes (category
						// nodes just added fail the type test) and queries categories by the
						// group's own groupId.
						foreach (TreeNode groupNode in domainNode.Nodes)
							if (groupNode.Tag is GroupTag) {
								statusBasic.Text = "Getting Group Categories ... ";
								statusBar.Refresh();
								GroupView subGroupView = (groupNode.Tag as GroupTag).groupView;
								GroupTaskCategoryView[] categories = Groups.GetTaskCategories(session, subGroupView.groupId.ToString());
								foreach (GroupTaskCategoryView category in categories) {
									if (!category.isSuppressed) {
										statusBasic.Text = "Getting Category initial Statuses ... ";
										statusBar.Refresh();
										CategoryTag categoryTag = new CategoryTag();
										categoryTag.categoryView = category;
										categoryTag.statuses = new List<StatusTag>();
										Task task = new Task(session);
										// Same probe as for domain categories above.
										task.PrepareNew(null, category.groupId, category.categoryId);
										if (task.SuccStatuses != null)
											foreach (GroupTaskStatusView statusView in task.SuccStatuses) {
												categoryTag.statuses.Add(StatusTag.FromView(statusView));
											}
										statusBasic.Text = "Getting Category User fields ... ";
										statusBar.Refresh();
										if (categoryTag.statuses != null)
											foreach (StatusTag statusTag in categoryTag.statuses) {
												task.SetStatus(statusTag.statusCode, null);
												if (task.CategoryFields != null && task.CategoryFields.Length > 0) {
													statusTag.fields = new List<UserFieldTag>();
													foreach (CategoryFieldView fieldView in task.CategoryFields) {
														statusTag.fields.Add(UserFieldTag.FromView(fieldView));
													}
												}
											}
										TreeNode node = new TreeNode(category.category);
										node.Tag = categoryTag;
										node.ImageIndex = node.SelectedImageIndex = 2;
										groupNode.Nodes.Add(node);
										(groupNode.Tag as GroupTag).categories.Add(categoryTag);
									}
								}
							}
					}
					// The cache is rewritten only after the whole tree is built, so an exception
					// midway leaves the previous cache in the registry.
					FormTask_UpdateCache(selectProfile.SelectedItem.ToString(), treeHierarchy.Nodes);
				}
			} catch (Exception ex) {
				// Every failure, login included, ends here; an already authenticated session is
				// kept for the next attempt.
				MessageBox.Show(ex.Message, "DradaTor.COM error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {
				Cursor			= Cursors.Arrow;
				statusProgress.Visible	= false;
				statusBasic.Text	= "";
			}
		}

		/// <summary>
		/// Restores saved window position, profile and tree selection, fills the profile list and
		/// builds the tree from cache or the built-in hierarchy. Registry errors while reading the
		/// saved state are swallowed so the form still opens with designer defaults.
		/// </summary>
		private void FormTask_Load(object sender, EventArgs e) {
			string[]			profiles	= null;
			RegistryKey			formTaskKey;
			Point				location	= this.Location;
			Size				size		= this.Size;
			string				selectedProfile	= null;
			string				selectedCategory = null;

			// Clears results so a reused form does not report an earlier task.
			task	= null;
			created	= false;
			try {
				// A missing key, as on first run, simply keeps the designer's location and size.
				formTaskKey		= Registry.CurrentUser.OpenSubKey(@"Software\DradaTor.COM\Connector\FormTask");
				if (formTaskKey != null) {
					object		value;
					if ( (value = formTaskKey.GetValue("Location.X")) != null) location.X = Convert.ToInt32(value);
					if ((value = formTaskKey.GetValue("Location.Y")) != null) location.Y = Convert.ToInt32(value);
					if ((value = formTaskKey.GetValue("Size.Width")) != null) size.Width = Convert.ToInt32(value);
					if ((value = formTaskKey.GetValue("Size.Height")) != null) size.Height = Convert.ToInt32(value);
					if ((value = formTaskKey.GetValue("selectProfile.SelectedItem")) != null) selectedProfile = value.ToString();
					if ((value = formTaskKey.GetValue("selectedCategory")) != null) selectedCategory = value.ToString();
					Location		= location;
					Size			= size;
					formTaskKey.Close();
				}
				lbMenu.Items.Clear();
				// Only the Category entry exists at start; the others appear through EnableTab
				// once a usable node is selected.
				lbMenu.Items.Add(new TabContext(0, _Tab.Category, "Task Category", "Select Task Category", true));
				lbMenu.Refresh();
				lbMenu.SelectedIndex = 0;
			} catch { }
			// Null and empty profile lists are handled alike below.
			profiles	= Profile.GetAll();
			selectProfile.Items.Clear();
			if (profiles == null || (profiles != null && profiles.Length == 0)) {
				// The placeholder keeps index 0 valid and is what ProfileName returns in this
				// state.
				selectProfile.Items.Add("<No DradaTor.COM profile found>");
				toolRefresh.Enabled	= false;
				MessageBox.Show("No DradaTor.COM profile configured. Firstly, please go to DradaTor.COM Config Tool and define your profile with reference to your existing DradaTor.COM account(s). To get the copy of DradaTor.COM Config utility as well as other DradaTor.COM utilities and applications, please visit http://www.dradator.example/downloads.aspx. If you still do not have DradaTor.COM account, please visit the portal at http://www.dradator.example and make your account registration.", "No DradaTor.COM profiles found", MessageBoxButtons.OK, MessageBoxIcon.Information);
			} else {
				foreach (string profileName in profiles)
					selectProfile.Items.Add(profileName);
			}
			// Setting the index raises selectProfile_SelectedIndexChanged, which already builds a
			// tree and drops the session; the explicit build further down repeats that for the
			// finally chosen profile.
			selectProfile.SelectedIndex	= 0;
			selectPriority.SelectedIndex	= 0;
			if (selectedProfile != null) {
				int		i;
				// Selecting a match raises the change handler again, rebuilding the tree for the
				// saved profile; if that profile no longer exists, index 0 stays selected.
				for (i = 0; i < selectProfile.Items.Count; i++) {
					if (selectProfile.Items[i].ToString() == selectedProfile)
						selectProfile.SelectedIndex = i;
				}
			}
			// With a single profile there is nothing to choose, so the combo is disabled.
			if (selectProfile.Items.Count > 1)
				selectProfile.Enabled	= true;
			else
				selectProfile.Enabled	= false;
			if (profiles != null && profiles.Length > 0) {
				ulong			dId = 0, gId = 0, cId = 0;
				TreeNode		node = null;
				string[]		nodes;

				treeHierarchy.Enabled	= true;
				toolRefresh.Enabled	= true;
				// Falls back to the built-in hierarchy when the profile has no usable cache.
				if (!FormTask_CreateHierarchyFromCache(selectProfile.SelectedItem.ToString()))
					FormTask_CreateInitialHierarchy();
				// Brings the timing controls' visibility in line with the unchecked checkbox,
				// since the designer leaves them visible.
				checkTimed_CheckedChanged(sender, e);
				// Resets tabs and the Create button for an empty selection before any saved node
				// is re-selected.
				treeHierarchy_AfterSelect(sender, new TreeViewEventArgs(null));
				if (selectedCategory != null) {
					dId = gId = cId = 0;
					node = null;
					// Format written by FormTask_FormClosed: "domainId[,groupId[,categoryId]]".
					// Example "5,0,12" is category 12 directly under domain 5; a group part of 0
					// skips the group step.
					nodes = selectedCategory.Split(',');
					if (nodes != null && nodes.Length >= 1) dId = Convert.ToUInt64(nodes[0]);
					if (nodes != null && nodes.Length >= 2) gId = Convert.ToUInt64(nodes[1]);
					if (nodes != null && nodes.Length >= 3) cId = Convert.ToUInt64(nodes[2]);
					// Walks down one level at a time; each later level is searched under the node
					// matched last, so an unmatched group or category leaves the closest matched
					// ancestor selected, and an unknown domain selects nothing.
					foreach (TreeNode domainNode in treeHierarchy.Nodes) {
						if (domainNode.Tag is DomainTag && (domainNode.Tag as DomainTag).domainView.domainId == dId) node = domainNode;
					}
					if (gId > 0 && node != null) {
						foreach (TreeNode groupNode in node.Nodes) {
							if (groupNode.Tag is GroupTag && (groupNode.Tag as GroupTag).groupView.groupId == gId) node = groupNode;
						}
					}
					if (cId > 0 && node != null) {
						foreach (TreeNode catNode in node.Nodes) {
							if (catNode.Tag is CategoryTag && (catNode.Tag as CategoryTag).categoryView.categoryId == cId) node = catNode;
						}
					}
					if (node != null) {
						node.EnsureVisible();
						// Setting SelectedNode raises AfterSelect, which enables tabs and fills
						// the properties for the restored node.
						treeHierarchy.SelectedNode = node;
					}
				}
				statusBasic.Text	= "";
				statusProgress.Visible	= false;
			} else {
				// Without profiles nothing can be created, so tree, name box and Create button are
				// disabled.
				btnCreateTask.Enabled	= false;
				treeHierarchy.Nodes.Clear();
				treeHierarchy.Enabled	= false;
				textTaskName.Enabled	= false;
				statusBasic.Text	= "No DradaTor.COM profiles configured.";
				statusProgress.Visible	= false;
			}
			TopLevel	= true;
		}

		/// <summary>
		/// Adds or removes a tab's side-menu entry. Membership in lbMenu is the only record of
		/// which tabs are enabled (IsTabEnabled reads it), and entries are kept sorted by
		/// TabContext.index, which equals the _Tab value.
		/// </summary>
		private void EnableTab(_Tab tab, bool enable) {
			bool		found = false;

			for (int i = 0; i < lbMenu.Items.Count; i++) {
				if (((TabContext)lbMenu.Items[i]).tab == tab) {
					found = true;
					// An entry is inserted only when absent, so at most one exists per tab and
					// disabling removes that one.
					if (!enable)	lbMenu.Items.RemoveAt(i);
				}
			}
			// Enabling a tab that is already present changes nothing but the height.
			if (enable && !found) {
				TabContext		context = null;

				if (tab == _Tab.Category)
					context = new TabContext(0, _Tab.Category, "Task Category", "Select Task Category", true);
				else if (tab == _Tab.Properties) {
					context = new TabContext(1, _Tab.Properties, "Properties", "Task properties", true);
				} else if (tab == _Tab.Timing)
					context = new TabContext(2, _Tab.Timing, "Timing", "Task timing", true);
				else if (tab == _Tab.UserFields)
					context = new TabContext(3, _Tab.UserFields, "User Fields", "Task user fields", true);
				else if (tab == _Tab.Description)
					context = new TabContext(4, _Tab.Description, "Description", "Task description", true);

				// Sorted insert: at the front, at the end, or before the first entry with a larger
				// index. Example: with Category(0), Properties(1), Description(4) present,
				// Timing(2) matches neither end case and goes in at position 2, before
				// Description.
				if (context != null) {
					if (lbMenu.Items.Count == 0)
						lbMenu.Items.Add(context);
					else if (((TabContext)lbMenu.Items[0]).index > context.index)
						lbMenu.Items.Insert(0, context);
					else if (((TabContext)lbMenu.Items[lbMenu.Items.Count - 1]).index < context.index)
						lbMenu.Items.Add(context);
					else {
						for (int i = 0; i < lbMenu.Items.Count; i++) {
							if (((TabContext)lbMenu.Items[i]).index > context.index) {
								lbMenu.Items.Insert(i, context);
								break;
							}
						}
					}
				}
			}
			// 30 pixels per entry, the same row height lbMenu_MeasureItem sets, so all entries
			// show without scrolling; e.g. four entries give 120.
			lbMenu.Height		= 30 * lbMenu.Items.Count;
		}
		
		/// <summary>
		/// Shows the status-control-date row only when the selected status needs one, reading the
		/// CategoryTag stored in selectStatus.Tag. Combo items and tag.statuses were filled in the
		/// same order, so the combo index addresses the status. Each time it is shown the date
		/// resets to tomorrow 00:00, and create sends the date only while the picker is visible.
		/// </summary>
		private void InitStatusControlDate() {
			CategoryTag			tag = selectStatus.Tag as CategoryTag;

			if (selectStatus.SelectedIndex >= 0 && tag != null && tag.statuses != null && tag.statuses.Count > selectStatus.SelectedIndex && tag.statuses[selectStatus.SelectedIndex].needStatusControlDate) {
				dtTsc.Visible		= labelTsc.Visible = btnSetTsc.Visible = true;
				dtTsc.Value		= DateTime.Now.Date.AddDays(1);
			} else
				dtTsc.Visible		= labelTsc.Visible	= btnSetTsc.Visible = false;
		}

		/// <summary>
		/// A tab counts as enabled exactly when its entry is in lbMenu.
		/// </summary>
		private bool IsTabEnabled(_Tab tab) {
			bool		enabled = false;

			foreach (TabContext context in lbMenu.Items) {
				if (context.tab == tab) {
					enabled = true;
				}
			}
			return enabled;
		}

		/// <summary>
		/// Selecting the entry raises lbMenu_SelectedIndexChanged, which switches the panel;
		/// nothing happens if the tab is absent.
		/// </summary>
		private void SelectTab(_Tab tab) {
			for (int i = 0; i < lbMenu.Items.Count; i++) {
				if (((TabContext)lbMenu.Items[i]).tab == tab)
					lbMenu.SelectedIndex = i;
			}
		}

		private void RefreshTabs() {
		}

		/// <summary>
		/// Maps the selected node to a category and configures the tabs: a category node is used as
		/// is, a group or domain node uses its default category, matched by defaultCategoryId. Also
		/// called directly with no selection to reset. Create stays enabled only while Properties
		/// is enabled, which in the end requires a category with at least one status.
		/// </summary>
		private void treeHierarchy_AfterSelect(object sender, TreeViewEventArgs e) {
			CategoryTag		tag = null;
			
			// Properties is added for any node and removed again below if no usable category is
			// found.
			EnableTab(_Tab.Properties, treeHierarchy.SelectedNode != null);
			if (IsTabEnabled(_Tab.Properties)) {
				string			groupName	= "";

				if (treeHierarchy.SelectedNode.Tag is CategoryTag) {
					tag = treeHierarchy.SelectedNode.Tag as CategoryTag;
					// Category nodes are always children of a group or domain node, so Parent is
					// set; its name is the group name shown.
					if (treeHierarchy.SelectedNode.Parent.Tag is GroupTag) groupName = (treeHierarchy.SelectedNode.Parent.Tag as GroupTag).groupView.name;
					if (treeHierarchy.SelectedNode.Parent.Tag is DomainTag) groupName = (treeHierarchy.SelectedNode.Parent.Tag as DomainTag).domainView.name;
				} else if (treeHierarchy.SelectedNode.Tag is GroupTag) {
					groupName = (treeHierarchy.SelectedNode.Tag as GroupTag).groupView.name;
					// Stops at the first category whose id equals the default; if none matches,
					// tag stays null and every tab but Category is removed.
					for (int i = 0; i < (treeHierarchy.SelectedNode.Tag as GroupTag).categories.Count && tag == null; i++) {
						if ((treeHierarchy.SelectedNode.Tag as GroupTag).categories[i].categoryView.categoryId == ((treeHierarchy.SelectedNode.Tag as GroupTag).groupView.defaultCategoryId))
							tag = (treeHierarchy.SelectedNode.Tag as GroupTag).categories[i];
					}
				} else if (treeHierarchy.SelectedNode.Tag is DomainTag) {
					groupName = (treeHierarchy.SelectedNode.Tag as DomainTag).domainView.name;
					for (int i = 0; i < (treeHierarchy.SelectedNode.Tag as DomainTag).categories.Count && tag == null; i++) {
						if ((treeHierarchy.SelectedNode.Tag as DomainTag).categories[i].categoryView.categoryId == ((treeHierarchy.SelectedNode.Tag as DomainTag).domainView.defaultCategoryId))
							tag = (treeHierarchy.SelectedNode.Tag as DomainTag).categories[i];
					}
				}
				if (tag != null && tag.statuses != null && tag.statuses.Count > 0) {
					textGroup.Text		= groupName;
					textCategory.Text	= tag.categoryView.category;
					selectStatus.Items.Clear();
					foreach (StatusTag status in tag.statuses) {
						selectStatus.Items.Add(status.statusText);
					}
					// This raises selectStatus_SelectedIndexChanged while selectStatus.Tag still
					// holds the previous category; the user-field and control-date steps after the
					// Tag assignment below set the real state for this category.
					selectStatus.SelectedIndex = 0;
					if (selectStatus.Items.Count > 1)
						selectStatus.Enabled = true;
					else
						selectStatus.Enabled = false;
					selectStatus.Tag	= tag;
					// Only categories whose taskTimingControl is Manual or Free get a Timing tab;
					// the built-in Team Task uses TSC and gets none.
					EnableTab(_Tab.Timing, tag.categoryView.taskTimingControl == "Manual" || tag.categoryView.taskTimingControl == "Free");
					EnableTab(_Tab.Description, true);
					// Uses the first status's fields because index 0 was just selected;
					// GenerateUserFields returns 0 when no field is Edit or Required, which also
					// hides the tab.
					if (tag.statuses.Count > 0 && tag.statuses[0].fields != null && tag.statuses[0].fields.Count > 0) {
						if (GenerateUserFields(tag.statuses[0].fields) == 0)
							EnableTab(_Tab.UserFields, false);
						else
							EnableTab(_Tab.UserFields, true);
					} else EnableTab(_Tab.UserFields, false);
					InitStatusControlDate();
				} else {
					EnableTab(_Tab.Properties, false);
					EnableTab(_Tab.Timing, false);
					EnableTab(_Tab.Description, false);
					EnableTab(_Tab.UserFields, false);
				}
			} else {
				EnableTab(_Tab.Timing, false);
				EnableTab(_Tab.Description, false);
				EnableTab(_Tab.UserFields, false);
			}
			// Create follows the Properties entry, so it is off whenever no usable category is
			// selected.
			btnCreateTask.Enabled		= IsTabEnabled(_Tab.Properties);
			RefreshTabs();
		}

		private void btnSetStart_Click(object sender, EventArgs e) {
			// Opens the start presets just below the button.
			cmStart.Show(btnSetStart, new Point(0, btnSetStart.Height));
		}

		private void btnSetFinish_Click(object sender, EventArgs e) {
			// Shared by the finish and status-control-date buttons; the menu opens under whichever
			// button raised it, and each menu handler picks its target picker from the visible
			// panel.
			cmFinish.Show(sender as Button, new Point(0, (sender as Button).Height));
		}

		private void menuStartNow_Click(object sender, EventArgs e) {
			// Current date and time, unlike the other presets, which use midnight.
			dtStart.Value = DateTime.Now;
		}

		private void menuStartToday_Click(object sender, EventArgs e) {
			dtStart.Value = DateTime.Now.Date;
		}

		private void menuStartTomorrow_Click(object sender, EventArgs e) {
			dtStart.Value = DateTime.Now.Date.AddDays(1);
		}

		private void menuStartNextWeek_Click(object sender, EventArgs e) {
			// (DayOfWeek + 6) % 7 counts days since Monday, so this is this week's Monday plus 7,
			// i.e. next Monday 00:00. Example: Wednesday (3) gives 9 % 7 = 2, back two days to
			// Monday, then +7; Sunday (0) gives 6, back to the previous Monday, so +7 lands on
			// tomorrow.
			dtStart.Value = DateTime.Now.Date.AddDays(-(((int)DateTime.Now.Date.DayOfWeek + 6) % 7)).AddDays(7);
		}

		private void menuStartYesterday_Click(object sender, EventArgs e) {
			dtStart.Value = DateTime.Now.Date.AddDays(-1);
		}

		private void menuStartNextMonth_Click(object sender, EventArgs e) {
			// First day of next month at 00:00; AddMonths carries December into January of the
			// next year.
			dtStart.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1);
		}

		/// <summary>
		/// While the Properties panel is shown, finish presets fill the status-control date,
		/// otherwise the planned finish. Midnight tomorrow minus one minute is today 23:59.
		/// </summary>
		private void menuFinishToday_Click(object sender, EventArgs e) {
			if (panelManager.SelectedIndex == (int)_Tab.Properties)
				dtTsc.Value = DateTime.Now.Date.AddDays(1).AddMinutes(-1);
			else
				dtFinish.Value = DateTime.Now.Date.AddDays(1).AddMinutes(-1);
		}
		
		/// <summary>
		/// Same target choice; two days ahead minus a minute is tomorrow 23:59.
		/// </summary>
		private void menuFinishTomorrow_Click(object sender, EventArgs e) {
			if (panelManager.SelectedIndex == (int)_Tab.Properties)
				dtTsc.Value = DateTime.Now.Date.AddDays(2).AddMinutes(-1);
			else
				dtFinish.Value = DateTime.Now.Date.AddDays(2).AddMinutes(-1);
		}

		/// <summary>
		/// Aims at Friday 23:59: today on a Friday, this week's Friday on Monday to Thursday, the
		/// coming Friday on weekends.
		/// </summary>
		private void menuFinishFriday_Click(object sender, EventArgs e) {
			DateTimePicker		dtp = panelManager.SelectedIndex == (int)_Tab.Properties ? dtTsc : dtFinish;

			// Friday delegates to the today preset, which picks its own target. Sunday steps to
			// Monday, then adds 5 − 1 = 4 days to Friday. Saturday (6): 5 − 6 = −1 reaches
			// yesterday's Friday, +8 the Saturday after next Friday, −1 minute gives next Friday
			// 23:59. Example for Tuesday (2): 5 − 2 = 3 days ahead, +1 day −1 minute gives Friday
			// 23:59.
			if (DateTime.Now.DayOfWeek == DayOfWeek.Friday)
				menuFinishToday_Click(sender, e);
			else if (DateTime.Now.DayOfWeek == DayOfWeek.Sunday)
				dtp.Value = DateTime.Now.Date.AddDays(1).AddDays(5 - (int)DateTime.Now.AddDays(1).DayOfWeek).AddDays(1).AddMinutes(-1);
			else if (DateTime.Now.DayOfWeek == DayOfWeek.Saturday)
				dtp.Value = DateTime.Now.Date.AddDays(5 - (int)DateTime.Now.DayOfWeek).AddDays(8).AddMinutes(-1);
			else
				dtp.Value = DateTime.Now.Date.AddDays(5 - (int)DateTime.Now.DayOfWeek).AddDays(1).AddMinutes(-1);
		}

		/// <summary>
		/// Monday of this week + 7 days − 1 minute is Sunday 23:59, so weeks run Monday to Sunday.
		/// </summary>
		private void menuFinishWeek_Click(object sender, EventArgs e) {
			if (panelManager.SelectedIndex == (int)_Tab.Properties)
				dtTsc.Value = DateTime.Now.Date.AddDays(-(((int)DateTime.Now.Date.DayOfWeek + 6) % 7)).AddDays(7).AddMinutes(-1);
			else
				dtFinish.Value = DateTime.Now.Date.AddDays(-(((int)DateTime.Now.Date.DayOfWeek + 6) % 7)).AddDays(7).AddMinutes(-1);
		}

		/// <summary>
		/// First of next month minus one minute is the last day of this month at 23:59; e.g. in
		/// April, 30 April 23:59.
		/// </summary>
		private void menuFinishMonth_Click(object sender, EventArgs e) {
			if (panelManager.SelectedIndex == (int)_Tab.Properties)
				dtTsc.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddMinutes(-1);
			else
				dtFinish.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddMinutes(-1);
		}

		/// <summary>
		/// Only toggles visibility; the start and finish values are used by create only while the
		/// box is checked.
		/// </summary>
		private void checkTimed_CheckedChanged(object sender, EventArgs e) {
			labelStart.Visible	= checkTimed.Checked;
			labelFinish.Visible	= checkTimed.Checked;
			dtStart.Visible		= checkTimed.Checked;
			dtFinish.Visible	= checkTimed.Checked;
			btnSetStart.Visible	= checkTimed.Checked;
			btnSetFinish.Visible	= checkTimed.Checked;
		}

		/// <summary>
		/// Builds the built-in public domain, whose domainId, groupId and default category are all
		/// 1, with three hard-coded categories each holding one initial status and no user fields,
		/// then hands it to FormTask_GenerateInitialHierarchy, which replaces the whole tree. Used
		/// when a profile has no cache and as the first node before refresh adds server domains;
		/// the refresh code filters on these ids of 1 to avoid duplicates.
		/// </summary>
		private void FormTask_CreateInitialHierarchy() {
			//--- ROOT ---
			GroupView			domain = new GroupView();
			domain.accessibility		= "Private";
			domain.defaultCategoryId	= 1;
			domain.domainId			= 1;
			domain.domainName		= "Public domain";
			domain.groupId			= 1;
			domain.groupName		= domain.domainName;
			domain.name			= domain.groupName;
			domain.status			= "Open";
			domain.type			= "Domain";
			//--- first category ----------
			DomainTag			domainTag = new DomainTag();
			domainTag.categories		= new List<CategoryTag>();
			domainTag.domainView		= domain;
			//--- -----------------------
			GroupTaskCategoryView		category = new GroupTaskCategoryView();
			CategoryTag			categoryTag = new CategoryTag();
			category.category		= "Team Task";
			category.categoryId		= 1;
			category.domainId		= 1;
			category.groupId		= 1;
			category.isDefault		= true;
			category.statusSet		= "DradaTorard";
			// TSC timing control means no Timing tab for this category.
			category.taskTimingControl	= "TSC";
			//--- -----------------------
			GroupTaskStatusView		status = new GroupTaskStatusView();
			status.actionResponsible	= "Leave";
			status.beforeChangeResponsibleRole = "TaskOwner";
			status.domainId			= 1;
			status.flagManual		= "Enabled";
			status.setMasterStatus		= "Unsolved";
			status.statusCode		= "Created";
			status.statusSet		= "DradaTorard";
			status.statusText		= "Created";
			categoryTag.categoryView	= category;
			categoryTag.statuses		= new List<StatusTag>();
			categoryTag.statuses.Add(StatusTag.FromView(status));
			domainTag.categories.Add(categoryTag);
			//--- second category --------
			GroupTaskCategoryView		category2 = new GroupTaskCategoryView();
			CategoryTag			category2Tag = new CategoryTag();
			category2.category		= "My Task";
			category2.categoryId		= 2;
			category2.domainId		= 1;
			category2.groupId		= 1;
			category2.isDefault		= false;
			category2.statusSet		= "MyTask";
			// Free timing control makes the Timing tab available.
			category2.taskTimingControl	= "Free";
			//--- -----------------------
			GroupTaskStatusView		status2 = new GroupTaskStatusView();
			status2.actionResponsible	= "Leave";
			status2.beforeChangeResponsibleRole = "TaskOwner";
			status2.domainId		= 1;
			status2.flagManual		= "Enabled";
			status2.setMasterStatus		= "Unsolved";
			status2.statusCode		= "Created";
			status2.statusSet		= "MyTask";
			status2.statusText		= "Created";
			category2Tag.categoryView	= category2;
			category2Tag.statuses		= new List<StatusTag>();
			category2Tag.statuses.Add(StatusTag.FromView(status2));
			domainTag.categories.Add(category2Tag);
			//--- third category ---------
			GroupTaskCategoryView		category3 = new GroupTaskCategoryView();
			CategoryTag			category3Tag = new CategoryTag();
			category3.category		= "My Reminder";
			category3.categoryId		= 3;
			category3.domainId		= 1;
			category3.groupId		= 1;
			category3.isDefault		= false;
			category3.statusSet		= "MyReminder";
			category3.taskTimingControl	= "Free";
			//--- -----------------------
			GroupTaskStatusView		status3 = new GroupTaskStatusView();
			status3.actionResponsible	= "Leave";
			status3.beforeChangeResponsibleRole = "TaskOwner";
			status3.domainId		= 1;
			status3.flagManual		= "Enabled";
			status3.setMasterStatus		= "Unsolved";
			// The reminder's only initial status is Pending rather than Created.
			status3.statusCode		= "Pending";
			status3.statusSet		= "MyReminder";
			status3.statusText		= "Pending";
			category3Tag.categoryView	= category3;
			category3Tag.statuses		= new List<StatusTag>();
			category3Tag.statuses.Add(StatusTag.FromView(status3));
			domainTag.categories.Add(category3Tag);
			//----------------------------
			FormTask_GenerateInitialHierarchy(domainTag);
		}

		private void FormTask_GenerateInitialHierarchy(DomainTag domainTag) {
			// Clears the tree and adds one root for the domain, then its open groups and its
			// non-suppressed categories as direct children. Image indexes 0, 1 and 2 are the
			// domain, group and category icons in imageListIcons.
			treeHierarchy.Nodes.Clear();
			TreeNode		root = new TreeNode(domainTag.domainView.name);
			root.Tag		= domainTag;
			root.ImageIndex		= root.SelectedImageIndex = 0;
			treeHierarchy.Nodes.Add(root);
			// groups is never set by the built-in hierarchy, so only categories appear there.
			if (domainTag.groups != null) {
				foreach (GroupTag tag in domainTag.groups) {
					if (tag.groupView.type == "Group" && tag.groupView.status == "Open") {
						TreeNode		node = new TreeNode(tag.groupView.name);
						node.Tag		= tag;
						node.ImageIndex		= node.SelectedImageIndex = 1;
						root.Nodes.Add(node);
					}
				}
			}
			if (domainTag.categories != null) {
				foreach (CategoryTag tag in domainTag.categories) {
					if (!tag.categoryView.isSuppressed) {
						TreeNode		node = new TreeNode(tag.categoryView.category);
						node.Tag		= tag;
						node.ImageIndex		= node.SelectedImageIndex = 2;
						root.Nodes.Add(node);
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the tree from the registry cache that FormTask_UpdateCache writes: one subkey
		/// per domain and one per group beneath it, each holding an XML-serialized tag in its "Tag"
		/// value. Node text is the key name, and each tag's categories, with their statuses and
		/// fields, become child nodes, so no server call is needed. Returns true only when at least
		/// one domain key exists; any exception empties the tree and returns false, and callers
		/// then fall back to the built-in hierarchy.
		/// </summary>
		private bool FormTask_CreateHierarchyFromCache(string profileName) {
			RegistryKey		registryKey;
			bool			retval = false;
			StringReader		stringReader = null;
			XmlSerializer		xmlSerializer = null;
			XmlTextReader		xmlTextReader = null;

			try {
				// Opened read-only; a missing key means no cache.
				registryKey	= Registry.CurrentUser.OpenSubKey(@"Software\DradaTor.COM\Profiles\" + profileName + @"\Cache.Groups", false);
				if (registryKey != null) {
					string[]	domainNames = registryKey.GetSubKeyNames();
					if (domainNames != null && domainNames.Length > 0) {
						treeHierarchy.Nodes.Clear();
						foreach (string domainName in domainNames) {
							// Within a domain node, the domain's own categories are added before
							// its group nodes.
							RegistryKey		domainKey = registryKey.OpenSubKey(domainName);
							string			domainValue = domainKey.GetValue("Tag").ToString();
							stringReader = new StringReader(domainValue);
							xmlSerializer = new XmlSerializer(typeof(DomainTag));
							xmlTextReader = new XmlTextReader(stringReader);
							// DTD processing is prohibited while reading cached XML.
							xmlTextReader.DtdProcessing = DtdProcessing.Prohibit;
							DomainTag	domainTag = xmlSerializer.Deserialize(xmlTextReader) as DomainTag;
							TreeNode	domainNode = new TreeNode(domainName);
							domainNode.Tag	= domainTag;
							domainNode.ImageIndex = domainNode.SelectedImageIndex = 0;
							treeHierarchy.Nodes.Add(domainNode);
							if (domainTag.categories != null) {
								foreach (CategoryTag catTag in domainTag.categories) {
									TreeNode	catNode = new TreeNode(catTag.categoryView.category);
									catNode.Tag	= catTag;
									catNode.ImageIndex = catNode.SelectedImageIndex = 2;
									domainNode.Nodes.Add(catNode);
								}
							}
							string[]	groupNames = domainKey.GetSubKeyNames();
							if (groupNames != null) {
								foreach (string groupName in groupNames) {
									RegistryKey		groupKey = domainKey.OpenSubKey(groupName);
									string			groupValue = groupKey.GetValue("Tag").ToString();
									stringReader = new StringReader(groupValue);
									xmlSerializer = new XmlSerializer(typeof(GroupTag));
									xmlTextReader = new XmlTextReader(stringReader);
									xmlTextReader.DtdProcessing = DtdProcessing.Prohibit;
									GroupTag	groupTag = xmlSerializer.Deserialize(xmlTextReader) as GroupTag;
									TreeNode	groupNode = new TreeNode(groupName);
									groupNode.Tag	= groupTag;
									groupNode.ImageIndex = groupNode.SelectedImageIndex = 1;
									domainNode.Nodes.Add(groupNode);
									if (groupTag.categories != null) {
										foreach (CategoryTag catTag in groupTag.categories) {
											TreeNode	catNode = new TreeNode(catTag.categoryView.category);
											catNode.Tag	= catTag;
											catNode.ImageIndex = catNode.SelectedImageIndex = 2;
											groupNode.Nodes.Add(catNode);
										}
									}
									groupKey.Close();
								}
							}
							domainKey.Close();
						}
						// A cache key without domain subkeys counts as no cache.
						retval		= true;
					}
					registryKey.Close();
				}
			} 
			catch (Exception) {
				treeHierarchy.Nodes.Clear();
			}
			return retval;
		}

		/// <summary>
		/// Replaces the profile's cache with the current tree: the old Cache.Groups subtree is
		/// deleted, then each domain node and its group children are written as subkeys named after
		/// the domain or group, with the id as default value and the serialized tag under "Tag".
		/// Category nodes get no keys of their own, since they travel inside their parent tag's
		/// categories list. Errors show the inner exception's message when there is one, because
		/// XmlSerializer wraps the real cause in an InvalidOperationException.
		/// </summary>
		private void FormTask_UpdateCache(string profileName, TreeNodeCollection nodes) {
			RegistryKey		registryKey;
			XmlSerializer		xmlSerializer = null;
			StringWriter		stringWriter = null;
			string			stringValue = null;

			try {
				// CreateSubKey opens the profile key writable, creating it if absent.
				registryKey	= Registry.CurrentUser.CreateSubKey(@"Software\DradaTor.COM\Profiles\" + profileName);
				string[]		keyNames = registryKey.GetSubKeyNames();
				if (keyNames != null) {
					foreach (string keyName in keyNames) {
						if (keyName == "Cache.Groups")
							registryKey.DeleteSubKeyTree("Cache.Groups");
					}
				}
				// Once the fresh Cache.Groups key is open the profile key is closed, and
				// registryKey from here on is the cache key.
				RegistryKey		profileKey = registryKey;
				registryKey		= profileKey.CreateSubKey("Cache.Groups");
				profileKey.Close();
				foreach (TreeNode domainNode in nodes) {
					if (domainNode.Tag is DomainTag) {
						DomainTag		domainTag = domainNode.Tag as DomainTag;
						RegistryKey		domainKey = registryKey.CreateSubKey(domainTag.domainView.name);
						// The default value holds the id; the tag XML follows under "Tag".
						domainKey.SetValue(null, domainTag.domainView.domainId.ToString(), RegistryValueKind.String);
						xmlSerializer	= new XmlSerializer(domainTag.GetType());
						stringWriter	= new StringWriter();
						xmlSerializer.Serialize(stringWriter, domainTag);
						stringValue	= stringWriter.ToString();
						domainKey.SetValue("Tag", stringValue, RegistryValueKind.String);
						foreach (TreeNode groupNode in domainNode.Nodes) {
							if (groupNode.Tag is GroupTag) {
								GroupTag		groupTag = groupNode.Tag as GroupTag;
								RegistryKey		groupKey = domainKey.CreateSubKey(groupTag.groupView.name);
								groupKey.SetValue(null, groupTag.groupView.groupId.ToString(), RegistryValueKind.String);
								xmlSerializer	= new XmlSerializer(groupTag.GetType());
								stringWriter	= new StringWriter();
								xmlSerializer.Serialize(stringWriter, groupTag);
								stringValue	= stringWriter.ToString();
								groupKey.SetValue("Tag", stringValue, RegistryValueKind.String);
								groupKey.Close();
							}
						}
						domainKey.Close();
					}
				}
				registryKey.Close();
			} catch (Exception ex) {
				MessageBox.Show((ex.InnerException ?? ex).Message);
			}
		}

		/// <summary>
		/// Validates the inputs, makes sure a session exists, builds a Task from the selected
		/// node's category and chosen status, fills name, priority, control date, text, timing and
		/// user fields, then creates it according to Mode. Every validation failure shows a message
		/// and returns before any session or task work.
		/// </summary>
		private void btnCreateTask_Click(object sender, EventArgs e) {
			GroupView				groupView = null;
			GroupTaskCategoryView			categoryView = null;
			List<StatusTag>				statuses = null;
			GroupTaskStatusView			statusView = null;

			//---
			if (treeHierarchy.SelectedNode == null) return;
			// The trimmed name needs at least 10 characters; e.g. "  Fix it  " trims to 6 and is
			// rejected.
			if (textTaskName.Text.Trim().Length < 10) {
				MessageBox.Show("Please enter proper task name. Task name must be at least 10 characters long to differentiate task enough.", "Task name not valid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Checked only for timed tasks; an equal start and finish is rejected too.
			if (checkTimed.Checked && dtStart.Value >= dtFinish.Value) {
				MessageBox.Show("Task timing not specified correctly. Task starting date/time must be less than planned finish date/time.", "Task timing not valid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Only fields shown as controls (Edit or Required) are checked, each found by the name
			// GenerateUserFields gave it; panelUserFields.Tag is null when no control was
			// generated.
			if (IsTabEnabled(_Tab.UserFields) && panelUserFields.Tag != null) {
				List<UserFieldTag>	fields = (panelUserFields.Tag as List<UserFieldTag>);
				foreach (UserFieldTag f in fields) {
					if (f.defaultBehavior == "Edit" || f.defaultBehavior == "Required") {
						Control[]		ctrl = panelUserFields.Controls.Find("fieldControl_" + f.fieldName, true);
						if (ctrl != null && ctrl.Length == 1) {
							object		val = null;
							CategoryFieldView	field = UserFieldTag.ToView(f);
							field.m_state	= ViewState.Added;
							if (ctrl[0] is TextBox) val	= (ctrl[0] as TextBox).Text;
							if (ctrl[0] is ComboBox) val	= (ctrl[0] as ComboBox).SelectedItem.ToString();
							if (ctrl[0] is DateTimePicker) val = (ctrl[0] as DateTimePicker).Value.ToString();
							if (ctrl[0] is CheckBox) val	= (ctrl[0] as CheckBox).Checked.ToString();
							// Values are compared as trimmed strings; a checkbox yields "True" or
							// "False", so it always passes the Required test.
							val		= val.ToString().Trim();
							if (f.defaultBehavior == "Required" && val.ToString().Length == 0) {
								SelectTab(_Tab.UserFields);
								MessageBox.Show("Field '" + f.fieldName + "' is mandatory, please enter value.", "Mandatory user field value is missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
								return;
							}
							// Types containing "number" must parse as Int64: "-42" passes, "12.5"
							// and "1e3" fail. Empty optional values skip the check.
							if (f.datatype.Contains("number") && val.ToString().Length > 0) {
								try {
									Convert.ToInt64(val);
								} catch {
									SelectTab(_Tab.UserFields);
									MessageBox.Show("Invalid numeric value of Field '" + f.fieldName + "', please correct.", "Invalid field value", MessageBoxButtons.OK, MessageBoxIcon.Information);
									return;
								}
							}
							// Date values are parsed with Convert.ToDateTime under the current
							// culture.
							if (f.datatype.Contains("date") && val.ToString().Length > 0) {
								try {
									Convert.ToDateTime(val);
								} catch {
									SelectTab(_Tab.UserFields);
									MessageBox.Show("Invalid date value of Field '" + f.fieldName + "', please correct.", "Invalid field value", MessageBoxButtons.OK, MessageBoxIcon.Information);
									return;
								}
							}
							// Plain text and line-text values are limited to 256 characters after
							// trimming.
							if ((f.datatype == "text" || f.datatype == "linetext") && val.ToString().Length > 256) {
								SelectTab(_Tab.UserFields);
								MessageBox.Show("Invalid text value of Field '" + f.fieldName + "', value is too long, please correct.", "Invalid field value", MessageBoxButtons.OK, MessageBoxIcon.Information);
								return;
							}
						} else {
							// Reached when zero or several controls carry this field's name.
							MessageBox.Show("Task category user field not found [fieldId = '" + f.fieldId + "']. This may be internal error, please report it!", "Task user field validation failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}
					}
				}
			}
			//---
			try {
				Cursor			= Cursors.WaitCursor;
				statusProgress.Visible	= true;
				statusBar.Refresh();
				try {
					// In Online mode a failure here clears the session and aborts; in the other
					// modes it switches this form to Offline for good and continues preparing the
					// task.
					if (session == null) {
						statusBasic.Text = "Opening session ...";
						statusBar.Refresh();
						session		= new Session();
						session.Initialize(selectProfile.SelectedItem.ToString());
						session.Authenticate();
					}
				} catch (Exception ex) {
					if (mode == _Mode.Online) {
						session	= null;
						MessageBox.Show(ex.Message, "DradaTor.COM error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					mode = _Mode.Offline;
				}
				statusBasic.Text	= "Preparing task ...";
				statusBar.Refresh();
				// Same category resolution as the select handler: domain and group nodes use their
				// default category, a category node uses its own, with its parent supplying the
				// group view.
				if (treeHierarchy.SelectedNode.Tag is DomainTag) {
					groupView	= (treeHierarchy.SelectedNode.Tag as DomainTag).domainView;
					for (int i = 0; i < (treeHierarchy.SelectedNode.Tag as DomainTag).categories.Count && categoryView == null; i++)
						if ((treeHierarchy.SelectedNode.Tag as DomainTag).categories[i].categoryView.categoryId == ((treeHierarchy.SelectedNode.Tag as DomainTag).domainView.defaultCategoryId)) {
							categoryView	= (treeHierarchy.SelectedNode.Tag as DomainTag).categories[i].categoryView;
							statuses	= (treeHierarchy.SelectedNode.Tag as DomainTag).categories[i].statuses;
						}
				} else if (treeHierarchy.SelectedNode.Tag is GroupTag) {
					groupView	= (treeHierarchy.SelectedNode.Tag as GroupTag).groupView;
					for (int i = 0; i < (treeHierarchy.SelectedNode.Tag as GroupTag).categories.Count && categoryView == null; i++)
						if ((treeHierarchy.SelectedNode.Tag as GroupTag).categories[i].categoryView.categoryId == ((treeHierarchy.SelectedNode.Tag as GroupTag).groupView.defaultCategoryId)) {
							categoryView	= (treeHierarchy.SelectedNode.Tag as GroupTag).categories[i].categoryView;
							statuses	= (treeHierarchy.SelectedNode.Tag as GroupTag).categories[i].statuses;
						}
				} else if (treeHierarchy.SelectedNode.Tag is CategoryTag) {
					categoryView	= (treeHierarchy.SelectedNode.Tag as CategoryTag).categoryView;
					statuses	= (treeHierarchy.SelectedNode.Tag as CategoryTag).statuses;
					if (treeHierarchy.SelectedNode.Parent.Tag is GroupTag)
						groupView = (treeHierarchy.SelectedNode.Parent.Tag as GroupTag).groupView;
					else if (treeHierarchy.SelectedNode.Parent.Tag is DomainTag)
						groupView = (treeHierarchy.SelectedNode.Parent.Tag as DomainTag).domainView;
				}
				// Maps the selected status text back to its StatusTag; if several share the text
				// the last one wins, and no match leaves statusView null.
				for (int i = 0; i < statuses.Count; i++)
					if (statuses[i].statusText == selectStatus.SelectedItem.ToString()) {
						statusView = StatusTag.ToView(statuses[i]);
					}
				task			= new Task(session);
				task.PrepareNew(null, groupView, categoryView, statusView);
				task.TaskView.name	= textTaskName.Text;
				task.TaskView.priority	= selectPriority.SelectedItem.ToString();
				// The control date is sent only when InitStatusControlDate made the picker
				// visible, otherwise null.
				task.TaskView.controlStatusDate = dtTsc.Visible ? dtTsc.Value : new DateTime?();
				if (textTaskText.Text.Trim().Length > 0) task.SetText(textTaskText.Text.Trim());
				if (checkTimed.Checked)
					task.SetTiming(dtStart.Value, dtFinish.Value);
				// Same control lookup as the validation pass; each value is handed to the task as
				// an added field.
				if (IsTabEnabled(_Tab.UserFields) && panelUserFields.Tag != null) {
					List<UserFieldTag>	fields = (panelUserFields.Tag as List<UserFieldTag>);
					foreach (UserFieldTag f in fields) {
						if (f.defaultBehavior == "Edit" || f.defaultBehavior == "Required") {
							Control[]		ctrl = panelUserFields.Controls.Find("fieldControl_" + f.fieldName, true);
							if (ctrl != null && ctrl.Length == 1) {
								CategoryFieldView	field = UserFieldTag.ToView(f);
								field.m_state	= ViewState.Added;
								if (ctrl[0] is TextBox) field.value = (ctrl[0] as TextBox).Text;
								if (ctrl[0] is ComboBox) field.value = (ctrl[0] as ComboBox).SelectedItem.ToString();
								if (ctrl[0] is DateTimePicker) field.value = (ctrl[0] as DateTimePicker).Value.ToString();
								if (ctrl[0] is CheckBox) field.value = (ctrl[0] as CheckBox).Checked.ToString();
								task.SetUserField(field);
							}
						}
					}
				}
				// Offline mode skips the create call entirely.
				if (mode == _Mode.Online || mode == _Mode.TryOnline) {
					statusBasic.Text = "Creating task ...";
					statusBar.Refresh();
					try {
						task.Create();
						// created is set only when Create returns normally.
						created = true;
					} catch (Exception ex) {
						// In TryOnline a failure is silent and the form still closes with an
						// uncreated task.
						if (mode == _Mode.Online)
							MessageBox.Show(ex.Message, "DradaTor.COM error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					} finally {
							statusBasic.Text	= "";
							statusBar.Refresh();
						// In Online mode Task is cleared after the attempt whether or not it
						// succeeded; WasCreated carries the outcome.
						if (mode == _Mode.Online) task	= null;
					}
				}
				// Closes with OK unless an Online create failed; in that case the form stays open
				// with the inputs intact for another try.
				if (mode != _Mode.Online || created) {
					textTaskName.Text = "";
					selectPriority.SelectedIndex = 0;
					textCategory.Text = "";
					selectStatus.Items.Clear();
					checkTimed.Checked = false;
					textTaskText.Text = "";
					DialogResult = DialogResult.OK;
					Close();
				}
			} finally {
				Cursor	= Cursors.Arrow;
				statusBasic.Text	= "";
				statusProgress.Visible	= false;
			}
		}

		/// <summary>
		/// Saves location, profile and the selected node's path for the next Load; skipped while
		/// minimized or maximized, when Location is not the normal window position. Registry errors
		/// are ignored.
		/// </summary>
		private void FormTask_FormClosed(object sender, FormClosedEventArgs e) {
			RegistryKey		formTaskKey;

			if (WindowState == FormWindowState.Maximized || WindowState == FormWindowState.Minimized) return;
			try {
				formTaskKey = Registry.CurrentUser.CreateSubKey(@"Software\DradaTor.COM\Connector\FormTask");
				if (formTaskKey != null) {
					formTaskKey.SetValue("Location.X", this.Location.X, RegistryValueKind.DWord);
					formTaskKey.SetValue("Location.Y", this.Location.Y, RegistryValueKind.DWord);
					formTaskKey.SetValue("selectProfile.SelectedItem", selectProfile.SelectedItem.ToString(), RegistryValueKind.String);
					if (treeHierarchy.SelectedNode != null) {
						string		selectedCategory = null;
						// A domain node saves just its domainId; a group node saves
						// "domainId,groupId" from the domain view stored on its GroupTag.
						if (treeHierarchy.SelectedNode.Tag is DomainTag) selectedCategory = (treeHierarchy.SelectedNode.Tag as DomainTag).domainView.domainId.ToString();
						if (treeHierarchy.SelectedNode.Tag is GroupTag) selectedCategory = (treeHierarchy.SelectedNode.Tag as GroupTag).domainView.domainId.ToString() + "," + (treeHierarchy.SelectedNode.Tag as GroupTag).groupView.groupId.ToString();
						if (treeHierarchy.SelectedNode.Tag is CategoryTag) {
							// A category saves three parts, with 0 as the group part when its
							// parent is a domain, matching what Load parses.
							if (treeHierarchy.SelectedNode.Parent.Tag is GroupTag)
								selectedCategory = (treeHierarchy.SelectedNode.Parent.Tag as GroupTag).domainView.domainId.ToString() + "," +  (treeHierarchy.SelectedNode.Parent.Tag as GroupTag).groupView.groupId.ToString() + "," + (treeHierarchy.SelectedNode.Tag as CategoryTag).categoryView.categoryId.ToString();
							else if (treeHierarchy.SelectedNode.Parent.Tag is DomainTag)
								selectedCategory = (treeHierarchy.SelectedNode.Parent.Tag as DomainTag).domainView.domainId.ToString() + ",0," + (treeHierarchy.SelectedNode.Tag as CategoryTag).categoryView.categoryId.ToString();
						}
						// Written only when a node is selected, so an empty selection keeps the
						// previous value.
						formTaskKey.SetValue("selectedCategory", selectedCategory, RegistryValueKind.String);
					}
					formTaskKey.Close();
				}
			} catch {
			}
		}

		/// <summary>
		/// Rebuilds the tree from the new profile's cache or the built-in hierarchy, resets tabs,
		/// and discards the session so the next refresh or create authenticates with this profile.
		/// </summary>
		private void selectProfile_SelectedIndexChanged(object sender, EventArgs e) {
			if (!FormTask_CreateHierarchyFromCache(selectProfile.SelectedItem.ToString()))
				FormTask_CreateInitialHierarchy();
			treeHierarchy_AfterSelect(sender, new TreeViewEventArgs(null));
			session			= null;
		}

		private void label2_Click(object sender, EventArgs e) {

		}

		private void selectPriority_SelectedIndexChanged(object sender, EventArgs e) {

		}

		private void label4_Click(object sender, EventArgs e) {

		}

		private void textCategory_TextChanged(object sender, EventArgs e) {

		}

		private void label3_Click(object sender, EventArgs e) {

		}

		/// <summary>
		/// Owner-draws a side-menu entry: a horizontal gradient background and the label drawn
		/// twice, dark gray shifted 2 pixels as a shadow and then in colour, vertically centred.
		/// Selected entries get a green gradient, white text and a white triangle at the right edge
		/// pointing at the content.
		/// </summary>
		private void lbMenu_DrawItem(object sender, DrawItemEventArgs e) {
			ListBox			lb	= sender as ListBox;
			StringFormat		sf	= new StringFormat();
			LinearGradientBrush	brush = null;

			// An index of -1 arrives when there is no item to draw.
			if (e.Index == -1) return;
			TabContext		context = lb.Items[e.Index] as TabContext;
			if (!context.enabled) return;	// This will prevent disabled tab to be displayed
			Brush	textBrush;
			sf.LineAlignment	= StringAlignment.Center;
			bool selected = ((e.State & DrawItemState.Selected) == DrawItemState.Selected);
			if (selected) {
				using (brush = new LinearGradientBrush(e.Bounds, Color.FromArgb(0x00, 0xCC, 0x00), Color.FromArgb(0x00, 0x99, 0x00), 0.0f)) {
					e.Graphics.FillRectangle(brush, e.Bounds);
				}
			} else {
				using (brush = new LinearGradientBrush(e.Bounds, Color.WhiteSmoke, Color.FromArgb(0xC8, 0xD5, 0xF7), 0.0f)) {
					e.Graphics.FillRectangle(brush, e.Bounds);
				}
			}
			e.Graphics.DrawString(context.label, new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14, FontStyle.Bold), new SolidBrush(Color.DarkGray), new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, e.Bounds.Width, e.Bounds.Height), sf);
			if (!selected) {
				e.Graphics.DrawString(context.label, new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14, FontStyle.Bold), new SolidBrush(Color.FromArgb(0x00, 0x99, 0x00)), e.Bounds, sf);
				return;
			}
			textBrush = new SolidBrush(Color.White);
			e.Graphics.DrawString(context.label, new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14, FontStyle.Bold), textBrush, e.Bounds, sf);
			// Two points on the right edge, inset 2 pixels from top and bottom, plus a tip 13
			// pixels to the left at mid-height.
			var p = new Point[]
					{
						new Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y + 2),
						new Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height - 2),
						new Point(e.Bounds.X + e.Bounds.Width - 13, e.Bounds.Y + e.Bounds.Height / 2)
					};
			e.Graphics.FillPolygon(new SolidBrush(Color.White), p);
		}

		private void lbMenu_MeasureItem(object sender, MeasureItemEventArgs e) {
			// Fixed 30-pixel rows, the height EnableTab multiplies by the entry count.
			e.ItemHeight		= 30;
		}

		private void panelLeft_Paint(object sender, PaintEventArgs e) {
			// Same colours as the unselected menu entries, so the list blends into the panel.
			using (LinearGradientBrush brush = new LinearGradientBrush(e.ClipRectangle, Color.WhiteSmoke, Color.FromArgb(0xC8, 0xD5, 0xF7), LinearGradientMode.Horizontal)) {
				e.Graphics.FillRectangle(brush, e.ClipRectangle);
			}
		}

		/// <summary>
		/// Green caption bar showing the selected entry's caption with the same shadow technique;
		/// lbMenu_SelectedIndexChanged repaints it.
		/// </summary>
		private void panelCaption_Paint(object sender, PaintEventArgs e) {
			using (LinearGradientBrush brush = new LinearGradientBrush(e.ClipRectangle, Color.FromArgb(0x00, 0x99, 0x00), Color.FromArgb(0x00, 0xCC, 0x00), 0.0f)) {
				e.Graphics.FillRectangle(brush, e.ClipRectangle);
				if (lbMenu.SelectedIndex >= 0) {
					TabContext		context = lbMenu.Items[lbMenu.SelectedIndex] as TabContext;
					StringFormat		sf = new StringFormat();
					Brush			textBrush = new SolidBrush(Color.White);
					sf.LineAlignment = StringAlignment.Center;
					e.Graphics.DrawString(context.caption,  new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14, FontStyle.Bold | FontStyle.Italic), new SolidBrush(Color.DarkGray), new Rectangle(e.ClipRectangle.X + 2, e.ClipRectangle.Y + 2, e.ClipRectangle.Width, e.ClipRectangle.Height), sf);
					e.Graphics.DrawString(context.caption,  new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14, FontStyle.Bold | FontStyle.Italic), textBrush, e.ClipRectangle, sf);

				}
			}

		}

		private void lbMenu_SelectedIndexChanged(object sender, EventArgs e) {
			if (lbMenu.SelectedIndex < 0) return;
			TabContext			context = lbMenu.Items[lbMenu.SelectedIndex] as TabContext;
			// Relies on TabContext.index equalling the panel's position in panelManager; the
			// caption is repainted to match.
			panelManager.SelectedIndex	= context.index;
			panelCaption.Refresh();
		}

		private void lbMenu_ClientSizeChanged(object sender, EventArgs e) {

		}

		/// <summary>
		/// Regenerates user-field controls for the newly chosen status, found by text in the
		/// CategoryTag stored by the tree handler, and re-evaluates the control date. Does nothing
		/// before any category has been shown.
		/// </summary>
		private void selectStatus_SelectedIndexChanged(object sender, EventArgs e) {
			CategoryTag				tag		= selectStatus.Tag as CategoryTag;
			bool					found		= false;

			if (tag != null) {
				if (selectStatus.SelectedIndex < 0 || tag.statuses == null)
					EnableTab(_Tab.UserFields, false);
				else {
					string			statusText = selectStatus.Items[selectStatus.SelectedIndex].ToString();
					for (int i = 0; i < tag.statuses.Count && !found; i++) {
						if (tag.statuses[i].statusText == statusText) {
							found = true;
							if (tag.statuses[i].fields != null && tag.statuses[i].fields.Count > 0) {
								if (GenerateUserFields(tag.statuses[i].fields) == 0)
									EnableTab(_Tab.UserFields, false);
								else
									EnableTab(_Tab.UserFields, true);
							} else EnableTab(_Tab.UserFields, false);
						}
					}
					// An unknown status text also hides the user-fields tab.
					if (!found) EnableTab(_Tab.UserFields, false);
				}
				InitStatusControlDate();
			}
		}

		/// <summary>
		/// Replaces panelUserFields' contents with a label and an input control for each Edit or
		/// Required field and returns how many were added; callers hide the UserFields tab when it
		/// is 0. Controls are named "fieldControl_" + fieldName and carry the field as Tag, which
		/// is how the create handler finds and reads them.
		/// </summary>
		private int GenerateUserFields(List<UserFieldTag> fields) {
			int				count = 0;
			string[]			newLine = { "\n" };

			// Disposed from last to first, because disposing a child removes it from its parent's
			// collection; Clear then empties whatever is left.
			for (int i = panelUserFields.Controls.Count - 1; i >= 0; i--)
				panelUserFields.Controls[i].Dispose();
			panelUserFields.Controls.Clear();
			foreach (UserFieldTag field in fields) {
				if (field.defaultBehavior == "Edit" || field.defaultBehavior == "Required") {
					Label		label = new Label();
					label.Text	= field.fieldName;
					label.Name	= "fieldLabel_" + field.fieldName;
					label.AutoSize	= true;
					// Rows are 26 pixels apart; e.g. the third shown field (count 2) gets its
					// label at y 68 and its control at x 110, y 65.
					label.Location	= new System.Drawing.Point(15, 16 + count * 26);
					Control		box = null;
					// Type tests run in sequence and a later match replaces an earlier box:
					// "datetime" matches only the date test and gets a picker with time format,
					// while "list" without listItems matches nothing and the field is skipped.
					if (field.datatype == "list" && field.listItems != null) {
						box	= new ComboBox();
						box.Size = new System.Drawing.Size(358, 21);
						(box as ComboBox).DropDownStyle	= ComboBoxStyle.DropDownList;
						// Items are split on "\n"; e.g. "Low\nHigh" gives two entries, the first
						// preselected.
						string[]	items = field.listItems.Split(newLine, StringSplitOptions.None);
						foreach (string item in items)
							(box as ComboBox).Items.Add(item);
						if ((box as ComboBox).Items.Count > 0) (box as ComboBox).SelectedIndex = 0;
					}
					if (field.datatype.Contains("text") || field.datatype.Contains("number")) {
						box	= new TextBox();
						box.Size = new System.Drawing.Size(358, 20);
					}
					if (field.datatype == "checkbox") {
						box	= new CheckBox();
						box.Text = "";
						box.Size = new System.Drawing.Size(20, 20);
					}
					if (field.datatype.Contains("date")) {
						box	= new DateTimePicker();
						box.Size = new System.Drawing.Size(358, 20);
						(box as DateTimePicker).Format = DateTimePickerFormat.Custom;
						if (field.datatype.Contains("time"))
							(box as DateTimePicker).CustomFormat = "dd. MMMM yyyy     HH:mm";
						else
							(box as DateTimePicker).CustomFormat = "dd. MMMM yyyy";
					}
					// The label is added only together with a control, so a skipped field leaves
					// no gap in the rows.
					if (box != null) {
						box.Location	= new System.Drawing.Point(110, 13 + count * 26);
						box.Name	= "fieldControl_" + field.fieldName;
						box.Tag		= field;
						panelUserFields.Controls.Add(label);
						panelUserFields.Controls.Add(box);
						count	++;
					}
				}
			}
			// Tag holds the full field list, non-editable fields included, only when at least one
			// control exists; the create handler skips user fields when it is null.
			panelUserFields.Tag = count > 0 ? fields : null;
			return count;
		}
	}
}
