<?php
// Site config of Debian's WordPress for 127.0.0.1, copied to /etc/wordpress by stubs/setup.
define('DB_NAME', 'sotcolpress');
define('DB_USER', 'sotcolpress');
define('DB_PASSWORD', 'sotcolpress');
define('DB_HOST', 'localhost');
define('WP_CONTENT_DIR', '/usr/share/wordpress/wp-content');
// Application passwords need HTTPS or a local site.
define('WP_ENVIRONMENT_TYPE', 'local');
