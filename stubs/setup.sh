# Sourced by start.sh and test.sh: installs what the program needs here (Debian's packages and the
# Chinese locale it is written for) and sets the environment it runs in. The scripts build first and
# only then start the stand-ins and point the program at them (eval "$(bash stubs/start.sh)"): with the
# stand-in proxy in the environment, the package restore would go into the stand-in's TLS.
need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v xvfb-run >/dev/null || need="$need xvfb"
command -v xauth >/dev/null || need="$need xauth"
command -v openssl >/dev/null || need="$need openssl"
command -v locale-gen >/dev/null || need="$need locales"
# A Chinese font: without one every label of the program shows as boxes.
[ -f /usr/share/fonts/truetype/wqy/wqy-microhei.ttc ] || need="$need fonts-wqy-microhei"
if [ -n "$need" ]; then
  apt-get update -q >/dev/null && DEBIAN_FRONTEND=noninteractive apt-get install -y -q $need >/dev/null || exit 1
fi
if ! locale -a 2>/dev/null | grep -qi '^zh_CN.utf8$'; then
  sed -i 's/^# *zh_CN.UTF-8 UTF-8/zh_CN.UTF-8 UTF-8/' /etc/locale.gen && locale-gen >/dev/null || exit 1
fi
export MONO_IOMAP=all
# The program is written for a Chinese Windows: its culture formats "100.00%" and dates as it expects.
export LANG=zh_CN.UTF-8
unset LC_ALL
