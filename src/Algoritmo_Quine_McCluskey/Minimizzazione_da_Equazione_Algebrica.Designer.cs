namespace Algoritmo_Quine_McCluskey {
    partial class Minimizzazione_da_Equazione_Algebrica {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Minimizzazione_da_Equazione_Algebrica));
            this.pos_cbox = new System.Windows.Forms.CheckBox();
            this.sop_cbox = new System.Windows.Forms.CheckBox();
            this.output_tbox = new System.Windows.Forms.RichTextBox();
            this.output_menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copia_toolstrip = new System.Windows.Forms.ToolStripMenuItem();
            this.funz_label = new System.Windows.Forms.Label();
            this.equazione_tbox = new System.Windows.Forms.TextBox();
            this.minimizza_button = new System.Windows.Forms.Button();
            this.reset_button = new System.Windows.Forms.Button();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.dc_tbox = new System.Windows.Forms.TextBox();
            this.posdc_cbox = new System.Windows.Forms.CheckBox();
            this.sopdc_cbox = new System.Windows.Forms.CheckBox();
            this.dc_label = new System.Windows.Forms.Label();
            this.output_menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pos_cbox
            // 
            this.pos_cbox.AutoSize = true;
            this.pos_cbox.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpProvider.SetHelpString(this.pos_cbox, "Indica che la funzione logica in input è espressa in forma POS");
            this.pos_cbox.Location = new System.Drawing.Point(87, 67);
            this.pos_cbox.Margin = new System.Windows.Forms.Padding(4);
            this.pos_cbox.Name = "pos_cbox";
            this.helpProvider.SetShowHelp(this.pos_cbox, true);
            this.pos_cbox.Size = new System.Drawing.Size(61, 22);
            this.pos_cbox.TabIndex = 6;
            this.pos_cbox.Text = "POS";
            this.pos_cbox.UseVisualStyleBackColor = true;
            this.pos_cbox.CheckedChanged += new System.EventHandler(this.pos_cbox_CheckedChanged);
            // 
            // sop_cbox
            // 
            this.sop_cbox.AutoSize = true;
            this.sop_cbox.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpProvider.SetHelpString(this.sop_cbox, "Indica che la funzione logica in input è espressa in forma SOP");
            this.sop_cbox.Location = new System.Drawing.Point(18, 67);
            this.sop_cbox.Margin = new System.Windows.Forms.Padding(4);
            this.sop_cbox.Name = "sop_cbox";
            this.helpProvider.SetShowHelp(this.sop_cbox, true);
            this.sop_cbox.Size = new System.Drawing.Size(61, 22);
            this.sop_cbox.TabIndex = 5;
            this.sop_cbox.Text = "SOP";
            this.sop_cbox.UseVisualStyleBackColor = true;
            this.sop_cbox.CheckedChanged += new System.EventHandler(this.sop_cbox_CheckedChanged);
            // 
            // output_tbox
            // 
            this.output_tbox.ContextMenuStrip = this.output_menu;
            this.output_tbox.Location = new System.Drawing.Point(18, 198);
            this.output_tbox.Margin = new System.Windows.Forms.Padding(4);
            this.output_tbox.Name = "output_tbox";
            this.output_tbox.ReadOnly = true;
            this.output_tbox.Size = new System.Drawing.Size(555, 285);
            this.output_tbox.TabIndex = 8;
            this.output_tbox.Text = "";
            // 
            // output_menu
            // 
            this.output_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copia_toolstrip});
            this.output_menu.Name = "output_menu";
            this.output_menu.Size = new System.Drawing.Size(153, 48);
            // 
            // copia_toolstrip
            // 
            this.copia_toolstrip.Name = "copia_toolstrip";
            this.copia_toolstrip.Size = new System.Drawing.Size(152, 22);
            this.copia_toolstrip.Text = "Copia";
            this.copia_toolstrip.Click += new System.EventHandler(this.copia_toolstrip_Click);
            // 
            // funz_label
            // 
            this.funz_label.AutoSize = true;
            this.funz_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.funz_label.Location = new System.Drawing.Point(18, 25);
            this.funz_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.funz_label.Name = "funz_label";
            this.funz_label.Size = new System.Drawing.Size(25, 18);
            this.funz_label.TabIndex = 9;
            this.funz_label.Text = "f =";
            // 
            // equazione_tbox
            // 
            this.helpProvider.SetHelpString(this.equazione_tbox, "Forma algebrica della funzione logica");
            this.equazione_tbox.Location = new System.Drawing.Point(51, 22);
            this.equazione_tbox.Margin = new System.Windows.Forms.Padding(4);
            this.equazione_tbox.Name = "equazione_tbox";
            this.helpProvider.SetShowHelp(this.equazione_tbox, true);
            this.equazione_tbox.Size = new System.Drawing.Size(522, 26);
            this.equazione_tbox.TabIndex = 10;
            this.equazione_tbox.TextChanged += new System.EventHandler(this.equazione_tbox_TextChanged);
            this.equazione_tbox.Leave += new System.EventHandler(this.equazione_tbox_Leave);
            // 
            // minimizza_button
            // 
            this.helpProvider.SetHelpString(this.minimizza_button, "Avvia il processo di minimizzazione");
            this.minimizza_button.Location = new System.Drawing.Point(334, 153);
            this.minimizza_button.Margin = new System.Windows.Forms.Padding(4);
            this.minimizza_button.Name = "minimizza_button";
            this.helpProvider.SetShowHelp(this.minimizza_button, true);
            this.minimizza_button.Size = new System.Drawing.Size(116, 32);
            this.minimizza_button.TabIndex = 11;
            this.minimizza_button.Text = "Minimizza";
            this.minimizza_button.UseVisualStyleBackColor = true;
            this.minimizza_button.Click += new System.EventHandler(this.minimizza_button_Click);
            // 
            // reset_button
            // 
            this.reset_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProvider.SetHelpString(this.reset_button, "Riporta il form alle condizioni iniziali");
            this.reset_button.Location = new System.Drawing.Point(457, 153);
            this.reset_button.Name = "reset_button";
            this.helpProvider.SetShowHelp(this.reset_button, true);
            this.reset_button.Size = new System.Drawing.Size(116, 32);
            this.reset_button.TabIndex = 12;
            this.reset_button.Text = "Azzera";
            this.reset_button.UseVisualStyleBackColor = true;
            this.reset_button.Click += new System.EventHandler(this.azzera_button_Click);
            // 
            // dc_tbox
            // 
            this.helpProvider.SetHelpString(this.dc_tbox, "Condizioni di indifferenza sotto forma di termine booleano.");
            this.dc_tbox.Location = new System.Drawing.Point(78, 106);
            this.dc_tbox.Margin = new System.Windows.Forms.Padding(4);
            this.dc_tbox.Name = "dc_tbox";
            this.helpProvider.SetShowHelp(this.dc_tbox, true);
            this.dc_tbox.Size = new System.Drawing.Size(495, 26);
            this.dc_tbox.TabIndex = 15;
            this.dc_tbox.TextChanged += new System.EventHandler(this.dc_tbox_TextChanged);
            this.dc_tbox.Leave += new System.EventHandler(this.dc_tbox_Leave);
            // 
            // posdc_cbox
            // 
            this.posdc_cbox.AutoSize = true;
            this.posdc_cbox.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpProvider.SetHelpString(this.posdc_cbox, "Indica che la funzione logica in input è espressa in forma POS");
            this.posdc_cbox.Location = new System.Drawing.Point(90, 153);
            this.posdc_cbox.Margin = new System.Windows.Forms.Padding(4);
            this.posdc_cbox.Name = "posdc_cbox";
            this.helpProvider.SetShowHelp(this.posdc_cbox, true);
            this.posdc_cbox.Size = new System.Drawing.Size(61, 22);
            this.posdc_cbox.TabIndex = 17;
            this.posdc_cbox.Text = "POS";
            this.posdc_cbox.UseVisualStyleBackColor = true;
            this.posdc_cbox.CheckedChanged += new System.EventHandler(this.posdc_cbox_CheckedChanged);
            // 
            // sopdc_cbox
            // 
            this.sopdc_cbox.AutoSize = true;
            this.sopdc_cbox.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpProvider.SetHelpString(this.sopdc_cbox, "Indica che la funzione logica in input è espressa in forma SOP");
            this.sopdc_cbox.Location = new System.Drawing.Point(21, 153);
            this.sopdc_cbox.Margin = new System.Windows.Forms.Padding(4);
            this.sopdc_cbox.Name = "sopdc_cbox";
            this.helpProvider.SetShowHelp(this.sopdc_cbox, true);
            this.sopdc_cbox.Size = new System.Drawing.Size(61, 22);
            this.sopdc_cbox.TabIndex = 16;
            this.sopdc_cbox.Text = "SOP";
            this.sopdc_cbox.UseVisualStyleBackColor = true;
            this.sopdc_cbox.CheckedChanged += new System.EventHandler(this.sopdc_cbox_CheckedChanged);
            // 
            // dc_label
            // 
            this.dc_label.AutoSize = true;
            this.dc_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dc_label.Location = new System.Drawing.Point(18, 109);
            this.dc_label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.dc_label.Name = "dc_label";
            this.dc_label.Size = new System.Drawing.Size(52, 18);
            this.dc_label.TabIndex = 14;
            this.dc_label.Text = "C. I. = ";
            // 
            // Minimizzazione_da_Equazione_Algebrica
            // 
            this.AcceptButton = this.minimizza_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.reset_button;
            this.ClientSize = new System.Drawing.Size(586, 501);
            this.Controls.Add(this.posdc_cbox);
            this.Controls.Add(this.sopdc_cbox);
            this.Controls.Add(this.dc_tbox);
            this.Controls.Add(this.dc_label);
            this.Controls.Add(this.reset_button);
            this.Controls.Add(this.minimizza_button);
            this.Controls.Add(this.equazione_tbox);
            this.Controls.Add(this.funz_label);
            this.Controls.Add(this.output_tbox);
            this.Controls.Add(this.pos_cbox);
            this.Controls.Add(this.sop_cbox);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Minimizzazione_da_Equazione_Algebrica";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MINIMIZZAZIONE DA EQUAZIONE ALGEBRICA";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.Minimizzazione_da_Equazione_Algebrica_HelpButtonClicked);
            this.Load += new System.EventHandler(this.Minimizzazione_da_Equazione_Algebrica_Load);
            this.output_menu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.CheckBox pos_cbox;
        private System.Windows.Forms.CheckBox sop_cbox;
        private System.Windows.Forms.RichTextBox output_tbox;
        private System.Windows.Forms.Label funz_label;
        private System.Windows.Forms.TextBox equazione_tbox;
        private System.Windows.Forms.Button minimizza_button;
        private System.Windows.Forms.Button reset_button;
        private System.Windows.Forms.ContextMenuStrip output_menu;
        private System.Windows.Forms.ToolStripMenuItem copia_toolstrip;
        private System.Windows.Forms.HelpProvider helpProvider;
        private System.Windows.Forms.TextBox dc_tbox;
        private System.Windows.Forms.Label dc_label;
        private System.Windows.Forms.CheckBox posdc_cbox;
        private System.Windows.Forms.CheckBox sopdc_cbox;
    }
}
