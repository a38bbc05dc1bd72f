#!/usr/bin/env bash
# Runs Debian's dovecot-pop3d, the real POP3 server, on 127.0.0.1 port 110 with a config of its
# own in DIR (plain POP3, no SSL, PLAIN passwords in a passwd file, maildirs under DIR/mail).
#   pop3-server.sh start DIR                           write the config and start the server
#   pop3-server.sh add DIR USER PASSWORD [MESSAGE...]  add a mailbox, and put the .eml files into it
#   pop3-server.sh stop DIR
set -eu
dir=$(realpath -m "$2")
case $1 in
start)
    mkdir -p "$dir/run" "$dir/mail"
    touch "$dir/passwd"
    chmod 755 "$dir"
    cat > "$dir/dovecot.conf" <<CONF
protocols = pop3
listen = 127.0.0.1
base_dir = $dir/run
log_path = $dir/dovecot.log
ssl = no
disable_plaintext_auth = no
mail_location = maildir:$dir/mail/%u
passdb {
  driver = passwd-file
  args = scheme=PLAIN $dir/passwd
}
userdb {
  driver = static
  args = uid=nobody gid=nogroup home=$dir/mail/%u
}
CONF
    dovecot -c "$dir/dovecot.conf"
    ;;
add)
    user=$3
    grep -q "^$user:" "$dir/passwd" || echo "$user:{PLAIN}$4" >> "$dir/passwd"
    mkdir -p "$dir/mail/$user/cur" "$dir/mail/$user/new" "$dir/mail/$user/tmp"
    shift 4
    n=0
    for message in "$@"; do
        n=$((n + 1))
        cp "$message" "$dir/mail/$user/new/$(date +%s%N).$n.localhost"
    done
    chown -R nobody:nogroup "$dir/mail"
    ;;
stop)
    doveadm -c "$dir/dovecot.conf" stop
    ;;
esac
